/*
 * Grasshopper component that joins its C# source input into one script, compiles it through a
 * static compilation cache and runs it when the Run input is true, then sends the value, a visual
 * diagnostic carrier or an error string to its single output. SolveInstance first consumes
 * one-shot flags left in ScriptContext, then records the document file and asset path there before
 * any compile or run. A change in source text, compared ordinally, resets the compile diagnostics
 * and per-script session state, so repeated solves of the same text reuse earlier results. Compile
 * and execution failures become warnings, filtered by RuntimeDiagnostics so the same text is not
 * reported again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    /// Sealed C# variant of CodeIDEBaseComponent; most state it reads and writes, such as
    /// ScriptCode, _result and _scriptSessionKey, is inherited.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Install the missing-assembly hook from every CodeIDE GH entry point.
        static CodeIDECSharpComponent()
        {
            // A static constructor runs once, before the first instance is created or any static
            // member is used, so the hook is installed before any solve.
            GhGate1EnsureLoaded();
        }

        // ----- attributes / GUID / panels -----
        public override Guid ComponentGuid => new("3f6b2c1e-8d4a-4f7b-9c2e-5a1d0e7b6c48");
        /// <summary>
        /// Hidden exposure keeps the component off the toolbar tabs.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.hidden;

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            // List access lets each item be one source line; the items are joined with "\n"
            // further down.
            pManager.AddGenericParameter("C# Code", "C#", "C# source", GH_ParamAccess.list);
            // Run defaults to true, so an unconnected toggle still runs the script.
            pManager.AddBooleanParameter("Run","Run","Run", GH_ParamAccess.item, true);
        }
        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddGenericParameter("Output", "Output", "Script Output Value", GH_ParamAccess.item);
        }

        // ----- abstract provider (C#) -----
        protected override void SolveInstance(IGH_DataAccess da)
        {
            // Parse errors must surface visibly with no fallback or silent behavior.
            if (ScriptContext._pendingSettingsParseError) {
                // The flag is cleared before the warning is added, so each parse error is reported
                // on one solve only.
                ScriptContext._pendingSettingsParseError = false;
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning,
                    "Ghostwriter: your Settings.json has a JSON error somewhere and couldn’t be read. Please fix the file or restore to default.");
            }
            List<string> code = new();
            // With no code input the solve ends here, and any pending output-cap flag waits for
            // the next solve that has code.
            if (!da.GetDataList(0, code))
                return;


            // Output-cap trip must clear stale outputs and surface the message.
            if (ScriptContext._pendingOutputCapTrip) {
                // Cleared first so the cap message appears once; the empty catch keeps a failing
                // clear from breaking the solve, and the return skips running the script.
                ScriptContext._pendingOutputCapTrip = false;
                try {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning,
                        "Ghostwriter: your script produced too many outputs to preview safely, so it has been stopped to keep things responsive. If you really need this much data, you can raise the limit in your Ghostwriter Settings.");
                    GhGate3NativeBridge.FullClear();
                    ClearResults();
                } catch {}
                return;
            }
    // For example, the items "int a = 1;" and "a + 1" become "int a = 1;\na + 1".
    string script = string.Join("\n", code);
            // ----- Ghostwriter: GH file path + drag-drop asset detection -----
            // ScriptContext.File and ScriptContext.AssetPath are nullable so plain .cs hosts stay unaffected.
            string? docFile = null;
            // If the document path lookup throws, File stays null.
            try { docFile = GhAssetDetection.TryGetDocFilePath(this, RuntimeDiagnostics); } catch {}
            ScriptContext.File = docFile;
            try {
                ScriptContext.AssetPath = GhAssetDetection.TryDetectAssetPath(this, script, InstanceGuid);
            } catch {
                ScriptContext.AssetPath = null;
            }
            // ----- end Ghostwriter asset detection -----
            if (LaunchScriptFileIfCurrent(da, code, script))
                return;
            // Runtime artifacts are cleared even when Run is false.
            ClearScriptRuntimeArtifacts();


            bool runScript = false;
            // runScript keeps false if no value is read, so nothing runs.
            da.GetData(1, ref runScript);

            if (!runScript)
            {
                // Turning Run off clears messages without setting the output.
                ClearRuntimeMessages();
                return;
            }
            if (ScriptCode != script)
            {
                // Compile diagnostics are cleared only when the text differs from the last text
                // seen.
                ScriptCode = script;
                ClearCompileDiagnostics();
            }
            // Ordinal comparison: any change of whitespace or case counts as a new script and
            // resets the cached compile exception, the session cache key and Solved.
            if (!string.Equals(_lastLaunchedScript, script, StringComparison.Ordinal))
            {
                _lastLaunchedScript = script;
                _lastCompileException = null;
                OutputSessionCacheKey = ScriptSessionCacheKeyResolver.ResolveForScript(script);
                Solved = false;
            }

            string? compileError = null;
            var assemblyLocations = GetEffectiveScriptRuntimeAssemblyPaths(da, code, script);
            try
            {
                // A failure here is only reported as a diagnostic and does not stop the compile.
                ConfigureProcessRuntimeFolderFromScript(script);
            }
            catch (Exception processRuntimeEx)
            {
                // Runtime folder preference is advisory; current-process assemblies remain active.
                EmitRuntimeDiagnostic(
                    "Ghostwriter: Process runtime folder hint was not applied.",
                    "Could not apply the local runtime folder hint for this run.",
                    processRuntimeEx.ToString());
            }
            try
            {
                var compilationLocations = EnsureCachedScriptCompilation(script, assemblyLocations, out var diagnostics);
                // Compilation locations replace the resolved assembly paths only when non-empty;
                // otherwise the paths from the line above are used.
                if (compilationLocations.Length > 0)
                    assemblyLocations = compilationLocations;

                RelayCompileDiagnostics(diagnostics);
                // compileError holds formatted diagnostic errors; null or empty means the script
                // may run.
                compileError = FormatErrors(diagnostics);
            }
            catch (Exception compileEx)
            {
                compileError = FormatScriptException(compileEx);
                // The clone kept in _lastCompileException is the copy reused while the source
                // stays unchanged.
                _lastCompileException = CloneExceptionForCache(compileEx);
            }

            // Called before the compile error check, so it applies whether or not compilation
            // succeeded.
            ExecutionContractGuard.EnsureSafeContract(script);
            if (!string.IsNullOrEmpty(compileError))
            {
                Message = "Error";
                RuntimeDiagnostics.MarkCompileFailed(ScriptSessionCacheKeyResolver.ResolveForScript(script));
                // Emit only a dismissible one-time toast.
                string messageFingerprint = NormalizeLaunchScriptText(compileError.Trim());
                bool shouldEmitCompileMessage = RuntimeDiagnostics.ShouldEmitMessage(
                    ScriptSessionCacheKeyResolver.ResolveForScript(script),
                    GH_RuntimeMessageLevel.Warning,
                    messageFingerprint);
                if (shouldEmitCompileMessage) {
                    UnifiedErrorReporter.Warning(UnifiedErrorReporter.Context.Script,
                        messageFingerprint,
                        compileError.Trim());
                }
                // On compile failure the output is not set.
                return;
            }

            object? val;
            try {
                val = InvokeScriptWithPausedJitProfiling(script, assemblyLocations);
            }
            catch (Exception ex) {
                // Exceptions become a string starting "Execution error", which the check below
                // routes to the error path.
                val = "Execution error (cached): " + FormatCachedException(ex);
            }
            // "not a number" must bypass ScriptVariableConverter.
            if (val != null && val is not string) {
                string? str = val.ToString();
                if (string.Equals(str, "not a number", StringComparison.OrdinalIgnoreCase)) {
                    Message = str;
                    da.SetData(0, str);
                    return;
                }
                val = ScriptVariableConverter.Convert(val);
            }
            // Catches both caught exceptions and a script that itself returns text beginning
            // "Execution error".
            if (val is string errStr && errStr.StartsWith("Execution error", StringComparison.Ordinal)) {
                Message = errStr;
                // Fallback keys, used if building the fuller key set below throws; _emit then
                // stays true.
                var _keys = new[] { ScriptSessionCacheKeyResolver.ResolveForScript(script), ScriptCode ?? script, script };
                bool _emit = true;
                try {
                    _keys = new[] { _scriptSessionKey, ScriptSessionCacheKeyResolver.ResolveForExecution(_scriptSessionKey, ScriptCode), ScriptSessionCacheKeyResolver.ResolveForScript(script), ScriptCode ?? script, script };
                    _emit = RuntimeDiagnostics.ShouldEmitMessage(
                        _keys,
                        GH_RuntimeMessageLevel.Warning,
                        errStr);
                } catch {}
                if (_emit) {
                    try { _ = CodeIDEExecutionMarkers.TryMark(_keys, Instances.ActiveCanvas?.Document); } catch { }
                    UnifiedErrorReporter.Warning(UnifiedErrorReporter.Context.Execution, errStr, errStr);
                } else {
                    // When the warning is suppressed as a repeat, a stored visual diagnostic for
                    // this script is shown again; if SetData throws, control falls through to the
                    // plain error string.
                    ScriptVisualDiagnosticResult __priorVisual = default;
                    if (TryGetPriorExecutionVisualDiagnostic(script, out __priorVisual)) {
                        Message = __priorVisual.DisplayText;
                        try { ScriptContext._visualDiagnostic = __priorVisual; } catch { /* ok */ }
                        try { da.SetData(0, new GhostWriterOutputCarrier(_result, __priorVisual)); return; } catch { /* ok */ }
                    }
                }
                try { da.SetData(0, errStr); } catch { /* ok */ }
                return;
            }

            Message = GetProfileStatsMessage();
            ScriptVisualDiagnosticResult visualResult = default;
            bool hasVisual = TryApplyScriptVisualDiagnostics(script, val, out visualResult, out bool hiddenByError);
            // The empty branch is deliberate: the preserved last-good output in _result is left in
            // place.
            if (hiddenByError && ScriptContext._priorOutputPreserved) {
                // A deliberately-thrown Diag() carries the last-known-good output forward
                // as data; keep it instead of clearing it.
            } else if (hiddenByError) {
                // Otherwise a hidden result is cleared so stale values do not reach the output.
                _result.Clear();
                try { MarkScriptExecutionError(false); } catch { }
            }
            // Visual or rendering results go out wrapped with _result, and Result is rebuilt from
            // assigned variables instead of the returned value.
            if (hasVisual || ScriptContext.HasRenderingResult) {
                Result = GetAssignedVariables();
                if (hasVisual)
                    Message = visualResult.DisplayText;
                try { da.SetData(0, new GhostWriterOutputCarrier(_result, visualResult)); } catch { }
            }
            else
            {
                // Plain values are stored in Result and _result is sent to the output.
                Result = val;
                try { da.SetData(0, _result); } catch { }
            }
        }

        // ----- internals -----
        // One in-process compile/validate per distinct script source until required sources/roots or dll order triggers a rebuild.
        private static (string LangVersion, string ScriptCode, string[] Locations) ActiveScriptCompilationCacheKey;
        /// <summary>
        /// Cached script for the source and locations in ActiveScriptCompilationCacheKey; null
        /// until the first compile.
        /// </summary>
        private static Script<object>? ActiveScriptCompilation;
        /// <summary>
        /// Keyed ordinally; Dictionary is not thread-safe, so access goes through
        /// ParseOptionsCacheLock.
        /// </summary>
        private static readonly Dictionary<string, CSharpParseOptions> ParseOptionsCache = new(StringComparer.Ordinal);
        private static readonly object ParseOptionsCacheLock = new();

        /// <summary>
        /// Static, so one lock object is shared by every instance of this component.
        /// </summary>
        private static readonly object ScriptExecutionLock = new();
    }
}
