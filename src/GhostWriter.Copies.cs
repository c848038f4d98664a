using System.Collections.Generic;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the closures in src/GhostWriter.cs (a fragment copy of CodeIDEBaseComponent; the
    // kept closures are in src/CodeIDEBaseComponent.Steps.cs) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // Finds a parameter's index in the list.
        private sealed partial class ParamListClosure
        {
            public List<IGH_Param> parameters;

            private static void InitializeParamListClosure()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class EditorSelectionClosure
        {
            public CodeIDEBaseComponent component;

            public GhostWriter.Ide.IdeEntry editor;

            private static void InitializeEditorSelectionClosure()
            {
            }
        }

        // The kept FileChangeClosure and FileRenameClosure; no file settles which is which (same result).
        private sealed partial class ScriptReloadClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent component;

            public int expectedVersion;

            private static void InitializeScriptReloadClosure() => stepTable = StepTableFrom(typeof(ScriptReloadClosure), 1,
                nameof(WaitForLatestChange), nameof(TryReload), nameof(Exit), nameof(ExpireOnEditor));
        }

        private sealed partial class ParameterReloadClosure
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent component;

            public int expectedVersion;

            private static void InitializeParameterReloadClosure() => stepTable = StepTableFrom(typeof(ParameterReloadClosure), 1,
                nameof(WaitForLatestChange), nameof(TryReload), nameof(Exit), nameof(UpdateOnEditor));
        }

        // The kept PathDialogClosure; it has no static constructor, and nothing runs its steps.
        // Its steps pass language where the kept closure's steps pass the dialog's filter.
        private sealed partial class FilePathClosure
        {
            public Eto.Forms.TextBox pathBox;

            public string language;
        }
    }
}
