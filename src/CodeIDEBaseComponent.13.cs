/*
 * Supplies small static step helpers for CodeIDEBaseComponent. Each helper takes shared step
 * variables by reference and acts on the component passed as self. A step either does one piece of
 * work (resetting runtime state, rebuilding a script, tearing down the file watcher, refreshing
 * the editor UI, merging bounding boxes) or tests one condition and writes the next step code into
 * state. Branch steps build that code from a 0 or 1 flag times a multiplier plus a base. Finishing
 * steps set action to 0; others set action to 4 or 5 with a resume code for the caller to continue
 * from.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Resets the component held in current, then moves the enumerator to the next component in
        /// the list.
        /// </summary>
        private static void ResetCurrentAndAdvance(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent self) {
			current.ResetRuntimeState();
// With a next element this gives 1 * -3 + 310 = 307, so the loop goes on; at the end it gives 0 *
// -3 + 310 = 310, which leaves the loop.
int next = (enumerator.MoveNext() ? 1 : 0) * -3 + 310;
			state = next;
		}

		private static void StopRunningAndShowName(ref int state, ref int action, ref int resume, ref ScriptRuntime.RunRequest request, ref object lockObject, CodeIDEBaseComponent self) {
			// Clears the editor's running indication before the component label goes back to the
			// plain script name.
			self.UpdateEditorState(false);
				self.Message = self.ScriptName;
				action = 0;
		}

        private static void InvokeEditorRefresh(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self) {
            // The shared Grasshopper document editor form can be absent, for example before the
            // main window exists; in that case the step ends without refreshing anything.
            global::Grasshopper.GUI.GH_DocumentEditor editor = global::Grasshopper.Instances.DocumentEditor;
			if (object.ReferenceEquals(editor, null)) {
				action = 0;
				return;
			}
			((global::System.Windows.Forms.Control)(object)editor).Invoke(((global::System.Delegate)(object)new global::System.Action(self.RefreshEditorUi)));
			action = 0;
        }

        private static void ContinueAfterRefresh(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent self) {
			// Does no work itself; it hands control back with action 4 and resume code 312, so the
			// caller continues at that step after the refresh.
			action = 4;
			resume = 312;
		}

		private static void ReleaseEditorStep(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self) {
			self.ReleaseEditor();
			action = 0;
		}

        private static BoundingBox TakeFirstBoundingBox(ref int state, ref int action, ref int resume, ref BoundingBox current, ref BoundingBox bBox, CodeIDEBaseComponent self) {
			// Used for the first box of an accumulation: the incoming box becomes the result as it
			// is, because there is nothing yet to union it with.
			global::Rhino.Geometry.BoundingBox result = (BoundingBox)bBox;
		action = 0;
		
			return result;
		}

        /// <summary>
        /// Runs the post-read steps in a fixed order: script files are ensured before content is
        /// applied, dependencies and compatibility are checked, and the cached script object is
        /// updated before the parameters are rebuilt from it.
        /// </summary>
        private static void CompleteDeserialisation(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, bool changed) {
			self.EnsureScriptFiles();
				self.UpdateDeserialisedContent();
				self.RestoreDependencies();
				self.CheckForIncompatibleFiles();
				self.UpdateCacheScriptObject();
				self.UpdateComponentParameters();
// Tells Grasshopper that the parameter lists may have changed, so the component layout is
// recomputed before deserialisation is marked finished.
self.Params.OnParametersChanged();
				self.FinishDeserialisation();
// If parameters changed the next code is 0 * 1 + 251 = 251; if not, it is 1 * 1 + 251 = 252.
int next = (changed ? 0 : 1) * 1 + 251;
				state = next;
		}

		private static void EndDocumentScan(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent self, GH_Document document) {
			action = 0;
		}

		private static string ClearSelectedPath(ref int state, ref int action, ref int resume, System.Exception error, ref OpenFileDialog dialog, ref string path, string decodedScript, string result) {
			// Clears the chosen path, so later steps see no file selection, then hands control
			// back with action 5 and resume code 396.
			string selected = null;
path = selected;
action = 5;
resume = 396;
return default;
			}

        private static void EndFileChanged(ref int state, ref int action, ref int resume, ref FileChangeContext context, CodeIDEBaseComponent self, FileSystemEventArgs args) {
action = 0;
		}

        private static void ApplySettingsStep(ref int state, ref int action, ref int resume, System.Exception error, ref object lockObject, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref System.Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self) {
			// Applies the settings, then hands control back with action 4 and resume code 354 so
			// the caller picks up the remaining settings work there.
			self.ApplySettings();
action = 4;
resume = 354;
			return;
		}

		private static void DisposeScriptWatcher(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self) {
			// Events are switched off before disposal so no change notification fires against a
			// watcher that is being torn down.
			self.ScriptFileWatcher.EnableRaisingEvents = false;
			self.ScriptFileWatcher.Dispose();
			// Setting the field to null is what CheckScriptWatcher tests; a null watcher routes
			// that check to state 290 rather than 291.
			self.ScriptFileWatcher = null;
			action = 0;
		}

        /// <summary>
        /// A missing watcher gives 0 * 1 + 290 = 290; an existing one gives 291.
        /// </summary>
        private static void CheckScriptWatcher(ref int state, ref int action, ref int resume, ref WatcherSetupContext context, ref object lockObject, ref string folder, CodeIDEBaseComponent self) {int next = (self.ScriptFileWatcher == null ? 0 : 1) * 1 + 290;
			state = next;return;
		}

		/// <summary>
		/// Counts one more attempt at opening a locked file and decides whether to try again.
		/// </summary>
		private static bool CountRetry(ref int state, ref int action, ref int resume, System.Exception error, ref int attempts, ref IEnumerator<string> files, ref FileStream stream, ref bool unlocked, CodeIDEBaseComponent self) {
	int count = attempts + 1;
attempts = count;
// Below five attempts the code is 1 * -17 + 248 = 231, which retries; on the fifth failure
// attempts equals 5 and the code stays 248, which gives up.
int next = (attempts < 5 ? 1 : 0) * -17 + 248;
state = next;
return false;
		}

        private static Rhino.Geometry.BoundingBox UnionBoundingBox(ref int state, ref int action, ref int resume, ref Rhino.Geometry.BoundingBox current, ref Rhino.Geometry.BoundingBox bBox, CodeIDEBaseComponent self) {
			// Widens the running box: BoundingBox.Union returns the smallest box that contains
			// both the accumulated box and the new one.
			global::Rhino.Geometry.BoundingBox res = global::Rhino.Geometry.BoundingBox.Union(current, bBox);
action = 0;
			return res;
		}

		private static void CheckCompiledScript(ref int state, ref int action, ref int resume, ref ScriptRuntime.RunRequest request, ref object lockObject, CodeIDEBaseComponent self) {
			// With no compiled script the next step is 409; with one it is 410.
			int next = (self.CompiledScript == null ? 0 : 1) * 1 + 409;
state = next;
		}

        private static void CheckParametersChanged(ref int state, ref int action, ref int resume, ref CodeIDEBaseComponent.ParameterSyncContext context, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> sourceParameters, bool isInput, CodeIDEBaseComponent self) {
// Changed parameters lead to 456, unchanged ones to 457.
int next = (changed ? 0 : 1) * 1 + 456;
			state = next;
			return;
		}

		private static bool ReturnFileUnlocked(ref int state, ref int action, ref int resume, System.Exception error, ref int attempts, ref IEnumerator<string> files, ref FileStream stream, ref bool unlocked, CodeIDEBaseComponent self) {
			// Returns the unlocked flag set by the file probe steps and ends the step sequence
			// with action 0.
			bool result = unlocked;
			action = 0;
return result;	}

		private static void CheckTextExtension(ref int state, ref int action, ref int resume, System.Exception error, ref string text, ref object lockObject, ref string[] textParts, ref int index, ref ScriptRuntime.FileKind kind, ref string[] extParts, ref int extIndex, ref string entry, ref string ext, ref string name, ref string type, ref string path, ref byte[] buffer, ref System.Exception exception, CodeIDEBaseComponent self) {
			// Checks the current file extension against the static txtExts list: a match goes to
			// 116, anything else to 117. The comparison is an exact string match, so case and a
			// leading dot must agree with the list entries.
			int next = (global::System.Linq.Enumerable.Contains<string>((global::System.Collections.Generic.IEnumerable<string>)global::GhostWriter.CodeIDEBaseComponent.txtExts, (string)ext) ? 0 : 1) * 1 + 116;
				state = next;
}

        private static bool ReturnFileLocked(ref int state, ref int action, ref int resume, System.Exception error, ref int attempts, ref IEnumerator<string> files, ref FileStream stream, ref bool unlocked, CodeIDEBaseComponent self) {
			// Reached when the retries run out, so the caller is told the file stayed locked.
			bool result = false;
			action = 0;
			return result;
		}

        private static void RemoveFromDocumentStep(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, GH_Document document) {
			// Unregisters first, then ends every running process, and only then runs the document
			// removal handling, so nothing is still running against the component when it is
			// detached.
			self.UnregisterFromDocument(document);
				self.EndAllProcess();
				self.RemovedFromDocument(document);
				action = 0;
		}

        private static bool ReturnFalse(ref int state, ref int action, ref int resume) {
			bool result = false;
			action = 0;
return result;
		}

		private static bool CheckReadGuid(ref int state, ref int action, ref int resume, System.Exception error, ref string text, ref object lockObject, ref System.Guid id, ref int index, ref int count, ref DefaultInterpolatedStringHandler handler1, ref string name, ref string path, ref DateTime timestamp, ref bool result, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] buffer, ref System.Exception exception, ref DefaultInterpolatedStringHandler handler6, ref string value, ref string content, GH_IReader reader, CodeIDEBaseComponent self) {
// A parsed GUID other than Guid.Empty goes to 52; Guid.Empty goes to 53, so an all-zero identifier
// is treated like a missing one.
int next = (id != System.Guid.Empty ? 0 : 1) * 1 + 52;
			state = next;
			return false;
		}

		private static void CheckScriptSource(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, GH_Document document) {
			// A null or empty source gives 1 * 1 + 8 = 9; any other source gives 8.
			int next = (string.IsNullOrEmpty((string)self.ScriptSource) ? 1 : 0) * 1 + 8;
	state = next;
		}

		private static bool ReturnIsRegistered(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self) {
			bool registered = self.IsRegistered;
			action = 0;
return registered;		}

		/// <summary>
		/// Rebuilds the component around a new runtime identifier and source: it unregisters and
		/// stops processes, clears all compiled artifacts, optionally restores saved file content,
		/// then recreates the files, recompiles and restarts the watcher.
		/// </summary>
		private static void ResetScript(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, Guid runtimeGuid, string source, bool restoreContent, bool recompile) {
			// The registration state is captured before unregistering, so the final branch still
			// knows whether the component was registered on entry.
			bool registered = self.IsRegistered;
			
			if (registered) {
				self.UnregisterFromDocument(null);			}
			self.EndAllProcess();
			self.RuntimeGuid = runtimeGuid;
			// A null source is stored as an empty string, so later string checks on ScriptSource
			// never see null.
			self.ScriptSource = source ?? string.Empty;
			self.CompiledScript = null;
			self.ScriptCode = null;
			self.ScriptAssembly = null;
			self.Message = self.ScriptName;
			// Saved content is restored while IsFreshInstance is false; the flag is then set to
			// true before the script files are ensured and compiled.
			if (restoreContent) {
				self.IsFreshInstance = false;
				self.RestoreDeserialisedFileContent();
			}
			self.IsFreshInstance = true;
			self.EnsureScriptFiles();
			self.RecompileScript(recompile);
			self.StartScriptWatcher();
// If the component was registered on entry the next step is 172; otherwise it is 173.
int next = (registered ? 0 : 1) * 1 + 172;
state = next;

		}

		private static void CheckParametersChangedAfterSync(ref int state, ref int action, ref int resume, ref CodeIDEBaseComponent.ParameterSyncContext context, ref List<IGH_Param> parameters, ref bool changed, ref int index, ref int[] indices, ref object lockObject, List<IGH_Param> sourceParameters, bool isInput, CodeIDEBaseComponent self) {
			// After the second sync pass changed parameters lead to 458, unchanged ones to 459.
			int next = (changed ? 0 : 1) * 1 + 458;
			state = next;
			return;
		}

		private static void AssignNewRuntimeGuid(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, GH_Document document) {
			// Gives the component a fresh runtime identifier and marks it as no longer a fresh
			// instance, then ends with action 0.
			self.RuntimeGuid = System.Guid.NewGuid();
			self.IsFreshInstance = false;action = 0;
			return;
		}

		private static void RestoreScriptFilesStep(ref int state, ref int action, ref int resume, System.Exception error, ref object lockObject, ref Guid id, ref string source, ref bool restored, ref CodeIDEBaseComponent.DeserialiseContext context, ref System.Exception firstError, ref System.Exception secondError, ref System.Exception thirdError, CodeIDEBaseComponent self) {
			// Restores the script files, then jumps straight to step 167.
			self.RestoreScriptFiles();
			
			state = 167;
			return;
			
		}

		private static void CheckDocument(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, GH_Document document) {
			// A document leads to 10; a null document leads to 11.
			int next = ((object)document != null ? 0 : 1) * 1 + 10;
			state = next;
		}

        private static void RecompileCurrentAndAdvance(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self, bool recompile) {
			// Each component in the list is recompiled with false passed in, whatever recompile
			// value this step received.
			enumerator.Current.RecompileScript(false);
// With another component the code is 1 * -2 + 257 = 255, so the loop continues; at the end it is
// 257.
int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 257;
			state = next;return;
			
		}

		private static List<CodeIDEBaseComponent> CheckActiveDocument(ref int state, ref int action, ref int resume, ref List<CodeIDEBaseComponent> components, ref GH_Document document, CodeIDEBaseComponent self) {
			// With no active document the next step is 147; otherwise it is 148.
			int next = ((object)document == null ? 0 : 1) * 1 + 147;
	state = next;
return default;		}

		private static bool SetStateAfterReset(ref int state, ref int action, ref int resume, System.Exception error, ref bool registered, ref string source, ref string name) {
state = 213;
return false;		}

        private static string CheckValue(ref int state, ref int action, ref int resume, ref string[] entries, ref int index, ref string entry, string value) {
			// A null, empty or whitespace value goes to 491; any other value goes to 492.
			int next = (string.IsNullOrWhiteSpace((string)value) ? 0 : 1) * 1 + 491;
	state = next;
return default;
		}

        private static string ReturnValue(ref int state, ref int action, ref int resume, System.Exception error, ref string text, ref string value, ref System.Exception readError, ref object lockObject, CodeIDEBaseComponent self) {
			string item = value;
action = 0;
			return item;			
		}

		private static void CheckViewportMeshes(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, IGH_PreviewArgs args) {
			// Uses the script's own viewport meshes when TryDrawScriptViewportMeshes succeeds
			// (next step 138); otherwise it falls back to 137.
			int next = (self.TryDrawScriptViewportMeshes(args) ? 1 : 0) * 1 + 137;
			state = next;
		}

        private static void CheckOpenEditor(ref int state, ref int action, ref int resume, ref string path, ref bool opened, ref bool waited, ref EditorLauncher.LaunchOptions options, CodeIDEBaseComponent self) {
			// If the editor should be opened the next step is 357; otherwise it is 356.
			int next = (self.ShouldOpenEditor() ? 1 : 0) * 1 + 356;
			state = next;
		}

        private static void ApplySettingsForCurrent(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self, bool recompile) {
			self.ApplySettings();
action = 0;
			return;
		}

		private static void EnumerateAllComponents(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent self) {
			// Collects the matching components, passing null rather than a document, then begins
			// the enumeration at step 300.
			List<CodeIDEBaseComponent> found = self.FindComponentsByDefinition(null);
components = found;
List<CodeIDEBaseComponent>.Enumerator componentEnumerator = components.GetEnumerator();
enumerator = componentEnumerator;
state = 300;
		}

        private static string ReadFirstEntry(ref int state, ref int action, ref int resume, ref string[] entries, ref int index, ref string entry, string value) {
			// Splits the entry on semicolons, passes each part through the cached selector and
			// keeps the first part accepted by the cached predicate. Both delegates are created
			// once and stored in static fields. FirstOrDefault returns null when no part passes.
			string item = entries[index].Split(';').Select(CodeIDEBaseComponent.LambdaCache.TrimSelector ?? (CodeIDEBaseComponent.LambdaCache.TrimSelector = new System.Func<string, string>(CodeIDEBaseComponent.LambdaCache.Instance.Trim))).FirstOrDefault(CodeIDEBaseComponent.LambdaCache.NonEmptyPredicate ?? (CodeIDEBaseComponent.LambdaCache.NonEmptyPredicate = new System.Func<string, bool>(CodeIDEBaseComponent.LambdaCache.Instance.IsNotEmpty)));
entry = item;
// A null or blank entry gives 495; a usable entry gives 494.
int next = (string.IsNullOrWhiteSpace(entry) ? 1 : 0) * 1 + 494;
state = next;
return default;
		}

		private static bool CheckWriteFiles(ref int state, ref int action, ref int resume, System.Exception error, ref object lockObject, ref Guid id, ref string[] files, ref string fileName, ref int index, ref CodeIDEBaseComponent.FileContentInfo content, ref DefaultInterpolatedStringHandler handler1, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref DefaultInterpolatedStringHandler handler10, ref System.Exception writeError, ref int count, ref ScriptRuntime.FileKind kind, ref string[] textParts, ref int partIndex, ref string entry, ref string ext, ref string name, ref string type, ref DefaultInterpolatedStringHandler handler11, ref string path, ref DefaultInterpolatedStringHandler handler12, ref DefaultInterpolatedStringHandler handler13, ref DefaultInterpolatedStringHandler handler14, ref DefaultInterpolatedStringHandler handler15, ref DefaultInterpolatedStringHandler handler16, ref byte[] buffer, ref DefaultInterpolatedStringHandler handler17, ref DefaultInterpolatedStringHandler handler18, ref DefaultInterpolatedStringHandler handler19, ref DefaultInterpolatedStringHandler handler20, ref System.Exception exception, GH_IWriter writer, CodeIDEBaseComponent self) {
			// An empty file list gives 0 * 9 + 29 = 29; any files give 1 * 9 + 29 = 38, skipping
			// the steps in between.
			int next = (files.Length == 0 ? 0 : 1) * 9 + 29;
			state = next;
			return false;
		}

		private static void SkipSettings(ref int state, ref int action, ref int resume, System.Exception error, ref object lockObject, ref string path, ref string json, ref string key, ref JsonDocumentOptions options, ref JsonDocument document, ref JsonElement root, ref JsonElement element, ref System.Exception readError, ref List<CodeIDEBaseComponent>.Enumerator enumerator, CodeIDEBaseComponent self) {			state = 346;
return;
		}

		private static void EndDrawViewportMeshes(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, IGH_PreviewArgs args) {action = 0;
		}

        private static int CountSameScriptComponents(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self) {
			// Counts the components in the list for which IsSameScript holds; the list comes from
			// the same null-document lookup used elsewhere in this class.
			int count = global::System.Linq.Enumerable.Count<global::GhostWriter.CodeIDEBaseComponent>(self.FindComponentsByDefinition(null), self.IsSameScript);
action = 0;
return count;
		}

        private static void EnumerateDocumentComponents(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent self, GH_Document document) {
			// The lookup runs before self is marked unregistered and its runtime state is reset;
			// the scan of the document's components then starts at 316.
			List<CodeIDEBaseComponent> found = self.FindComponentsByDefinition(document);
self.IsRegistered = false;self.ResetRuntimeState();
List<CodeIDEBaseComponent>.Enumerator componentEnumerator = found.GetEnumerator();
enumerator = componentEnumerator;
			state = 316;
		}

		private static void CheckInterpreterAvailable(ref int state, ref int action, ref int resume, ref ScriptRuntime.RunRequest request, ref ScriptRuntime.Interpreter.Status status, ref string message, CodeIDEBaseComponent self) {
			// An available interpreter leads to 16; an unavailable one leads to 17.
			int next = (status.IsAvailable ? 0 : 1) * 1 + 16;
			state = next;
		}

        private static void CheckScriptFolder(ref int state, ref int action, ref int resume, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent self) {
			// A script folder leads to 274; none leads to 275.
			int next = (self.HasScriptFolder() ? 0 : 1) * 1 + 274;
			state = next;
		}

		private static void AdvanceScan(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent self) {
// With another component the code is 1 * -3 + 267 = 264; at the end it is 267.
int next = (enumerator.MoveNext() ? 1 : 0) * -3 + 267;
			state = next;
return;
		}

		private static void CheckCurrentIsSelf(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, CodeIDEBaseComponent self) {
CodeIDEBaseComponent item = enumerator.Current;
			current = item;
// Reference equality singles out this component in the scan: a match goes to 266, any other
// component to 265.
int next = ((object)current == (object)self ? 1 : 0) * 1 + 265;
state = next;
		}

		private static bool ReturnNotSame(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self, CodeIDEBaseComponent other) {
bool result =	false;
			action = 0;
			return result;
		}

        private static void CheckWatchedFolder(ref int state, ref int action, ref int resume, ref string folder, ref object lockObject, ref FileSystemEventHandler changedHandler, ref RenamedEventHandler renamedHandler, CodeIDEBaseComponent self) {
			// An existing watched folder leads to 278; a null one leads to 279.
			int next = (!object.ReferenceEquals(self.WatchedFolder, null) ? 0 : 1) * 1 + 278;
			state = next;
		}

		private static void EndOpenEditor(ref int state, ref int action, ref int resume, ref string path, ref EditorLauncher.LaunchOptions options, CodeIDEBaseComponent self) {
action = 0;
		}

        private static void ResetAfterError(ref int state, ref int action, ref int resume, System.Exception error, ref object lockObject, ref Guid id, ref string source, ref bool restored, ref CodeIDEBaseComponent.DeserialiseContext context, ref System.Exception firstError, ref System.Exception secondError, ref System.Exception thirdError, CodeIDEBaseComponent self) {
			// Handles a failed restore by keeping the exception, putting back the identifier and
			// source saved earlier, dropping every compiled artifact and marking the instance
			// fresh before moving to step 161.
			global::System.Exception caught = error;
firstError = caught;
self.RuntimeGuid = id;
self.ScriptSource = source;
self.CompiledScript = null;
self.ScriptCode = null;
self.ScriptAssembly = null;
self.IsFreshInstance = true;
self.Message = self.ScriptName;
state = 161;
		
		}

		private static void ContinueAfterError(ref int state, ref int action, ref int resume, System.Exception error, ref object lockObject, ref Guid id, ref string source, ref bool restored, ref CodeIDEBaseComponent.DeserialiseContext context, ref System.Exception firstError, ref System.Exception secondError, ref System.Exception thirdError, CodeIDEBaseComponent self) {
// Hands control back with action 5 and resume code 169 after the error has been handled.
action = 5;
resume = 169;
			return;
		}

		private static string CollectWatchedFileNames(ref int state, ref int action, ref int resume, System.Exception error, ref List<string> fileNames, ref string text, ref object lockObject, CodeIDEBaseComponent self) {
			// Keeps only the watcher paths that exist on disk, maps them with the cached full-path
			// selector and orders the list by the cached file-name key. The delegates are created
			// on first use with the ??= operator.
			System.Collections.Generic.List<string> item = System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.OrderBy<string, string>(System.Linq.Enumerable.Select<string, string>(System.Linq.Enumerable.Where<string>(self.GetScriptWatcherFiles(), global::GhostWriter.CodeIDEBaseComponent.DelegateCache.FileExists ??= new global::System.Func<string, bool>(global::System.IO.File.Exists)), global::GhostWriter.CodeIDEBaseComponent.LambdaCache.FullPathSelector ??= new global::System.Func<string, string>(global::GhostWriter.CodeIDEBaseComponent.LambdaCache.Instance.GetFullPath)), global::GhostWriter.CodeIDEBaseComponent.LambdaCache.FileNameSelector ??= new global::System.Func<string, string>(global::GhostWriter.CodeIDEBaseComponent.LambdaCache.Instance.GetFileName)));
			fileNames = item;
			// No existing files gives 218; one or more gives 219.
			int next = (fileNames.Count == 0 ? 0 : 1) * 1 + 218;
			state = next;
return default;
		}

		private static bool CheckParsedGuid(ref int state, ref int action, ref int resume, System.Exception error, ref string text, ref object lockObject, ref System.Guid id, ref int index, ref int count, ref DefaultInterpolatedStringHandler handler1, ref string name, ref string path, ref DateTime timestamp, ref bool result, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref DefaultInterpolatedStringHandler handler5, ref byte[] buffer, ref System.Exception exception, ref DefaultInterpolatedStringHandler handler6, ref string value, ref string content, GH_IReader reader, CodeIDEBaseComponent self) {
			// Guid.TryParse writes the parsed value into id; success gives 51, and failure gives 1
			// * 2 + 51 = 53. That is the same step that CheckReadGuid picks for an empty GUID.
			int next = (global::System.Guid.TryParse((string)text, out id) ? 0 : 1) * 2 + 51;
state = next;
return false;		}

		private static void ResetAndCheckEditor(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self) {
			// Runtime state is reset first; then an attached external editor leads to 285 and no
			// editor to 286.
			self.ResetRuntimeState();
			int next = (self.ExternalEditor != null ? 0 : 1) * 1 + 285;
			state = next;
		}

        private static void MarkRunning(ref int state, ref int action, ref int resume, CodeIDEBaseComponent self) {
			self.UpdateEditorState(true);
				action = 0;
		}

		private static void AdvanceEnumeration(ref int state, ref int action, ref int resume, System.Exception error, ref List<CodeIDEBaseComponent> components, ref List<CodeIDEBaseComponent>.Enumerator enumerator, ref CodeIDEBaseComponent current, ref string text, CodeIDEBaseComponent self) {
			// With another component the code is 1 * -2 + 303 = 301; at the end it is 303.
			int next = (enumerator.MoveNext() ? 1 : 0) * -2 + 303;
			state = next;
		}

		/// <summary>
		/// Hands control back with action 4 and resume code 450 so parameter matching continues at
		/// that step.
		/// </summary>
		private static void ContinueParameterMatch(ref int state, ref int action, ref int resume, System.Exception error, ref List<IGH_Param> inputs, ref List<IGH_Param> outputs, ref List<IGH_Param> removed, ref List<ScriptRuntime.Interpreter.ParameterSpec>.Enumerator specEnumerator, ref CodeIDEBaseComponent.ParameterMatchContext context, ref IGH_Param parameter, ref List<IGH_Param>.Enumerator paramEnumerator, ref IGH_Param existing, ref IGH_Param created, ref object lockObject, bool isInput, CodeIDEBaseComponent self, List<ScriptRuntime.Interpreter.ParameterSpec> specs) {action = 4;
resume = 450;
		}

        private static void EndEditorCheck(ref int state, ref int action, ref int resume, ref string path, ref bool opened, ref bool waited, ref EditorLauncher.LaunchOptions options, CodeIDEBaseComponent self) {
action = 0;
		}
	}
}
