/*
 * Adds more step functions to CodeIDEBaseComponent, declared here as a Grasshopper GH_Component
 * that also implements IGH_VariableParameterComponent; each step picks its next step number or
 * ends through exitKind.
 */
using System;

namespace GhostWriter;

public abstract partial class CodeIDEBaseComponent : Grasshopper.Kernel.GH_Component, Grasshopper.Kernel.IGH_VariableParameterComponent {
    private static void DrawPreviewStepTryScript(ref int nextState, ref int exitKind, ref int exitTarget, CodeIDEBaseComponent component, Grasshopper.Kernel.IGH_PreviewArgs args) {
        // A successful mesh draw gives 128, and otherwise the result is 127.
        int state = (component.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 127;
        nextState = state;
    }
    private static bool FileReadyStepEnter(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref int attempt, ref System.Collections.Generic.IEnumerator<string> paths, ref System.IO.FileStream stream, ref bool ready, CodeIDEBaseComponent component) {
        nextState = 187;
        bool result = default;
        return result;
    }
    private static void ScriptFileChangedStepExit(ref int nextState, ref int exitKind, ref int exitTarget, ref TaskExceptionHolderArabicNumber closure, CodeIDEBaseComponent component, System.IO.FileSystemEventArgs args) {
        exitKind = 0;
    }
    private static void StartWatcherStepCheck(ref int nextState, ref int exitKind, ref int exitTarget, ref string folder, ref object sync, ref System.IO.FileSystemEventHandler changedHandler, ref System.IO.RenamedEventHandler renamedHandler, CodeIDEBaseComponent component) {
        // A true result gives 229, and false gives 230.
        int state = (component.StringToHGlobalAutoPrivilegeNotHeldException() ? 0 : 1) * 1 + 229;
        nextState = state;
    }
    private static void ForEachComponentStepMoveNext(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent component) {
        // Works on the by-ref struct enumerator so the advance persists; a further item gives -3 +
        // 222 = 219, and the end gives 222.
        int state = (enumerator.MoveNext() ? 1 : 0) * -3 + 222;
        nextState = state;
    }
}
