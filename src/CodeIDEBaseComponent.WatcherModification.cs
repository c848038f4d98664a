/*
 * Reacts to file-system events on the component's watched script files. Both handlers add the
 * event path to the shared LastModified collection and wait 250 ms, going ahead only if no further
 * event arrived in that window, so a burst of saves yields one reload. A change re-reads every
 * watched file into one newline-joined JSON payload for the document. A deletion clears the watch
 * link and either resets the component or reloads from the script path.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Grasshopper;
using Grasshopper.Kernel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace GhostWriter {
  public partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent {
    /// <summary>
    /// The reload runs on a background task after the delay, so the event handler itself returns at
    /// once.
    /// </summary>
    private void ScriptWatcher_Changed(object sender, FileSystemEventArgs e) {
      try{
        LastModified.Add(e.FullPath);
        int pendingCount = LastModified.Count;
        System.Threading.Tasks.Task.Run(() => {
          System.Threading.Thread.Sleep(250);
          // Example: two saves 100 ms apart leave the first task seeing a count of 2 instead of 1,
          // so it only records the count and leaves the load to the second task.
          if (pendingCount != this.LastModified.Count) {
            this.lastModifiedCache = this.LastModified.Count;
            return;
          }
          this.LastModified.Clear();
          this.lastModifiedCache = 0;

          // Only files that still exist are used, as absolute paths sorted so the payload order is
          // stable between events.
          List<string> scripts = GetScriptWatcherFiles()
            .Where(File.Exists)
            .Select(path =>  Path.GetFullPath(path))
            .OrderBy(path => path)
            .ToList();

          if (scripts.Count == 0) return;

          // The payload starts with a version record, followed by the lines of each file in turn.
          List<object?> lines = new List<object?> {
            new {
              v = CURRENT_GHOSTWRITER_VERSION
            }
          };

          foreach (string script in scripts)
          try{
            var fileContent = LoadFileContent(script);
            if (fileContent == null) continue;
            lines.AddRange(fileContent.lines);
          } catch(Exception ex)
          {
            RhinoApp.WriteLine(ex.ToString());
          }

          // Each entry is serialized to its own JSON line.
          string join = string.Join("\n", lines.Select(l => JsonSerializer.Serialize(l)).ToArray());

          this.Document?.DeserializeAndLoad?.Invoke(
            this,
            new object[] {join}
          );
        });

      } catch {}

    }
    private void ScriptWatcher_Deleted(object sender, FileSystemEventArgs e) {
      try{
        LastModified.Add(e.FullPath);
        int pendingCount = LastModified.Count;
        // The path is counted before this check, so even an unwatched path can cancel a pending
        // change reload.
        if (!this.IsScriptWatcherFile(e.FullPath))
          return;

        // The state changes below run through the document editor's Invoke.
        Grasshopper.Instances.DocumentEditor.Invoke(() => {

          this.componentScriptSyncMetadata.CodeFile = null;
          this.componentScriptSyncMetadata.WatchUuid = null;

          this.SetupStorage();


          List<string> state = System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(this.GetScriptWatcherFiles(), str => System.IO.File.Exists(str)), str => str), str => str));


          // With no watched files left, the component falls back to an empty plaintext script and
          // fires a parameter change on each component ReloadComponents returns for this
          // RuntimeGuid.
          if (state.Count == 0) {
            this.componentScriptSyncMetadata.CodeLanguage = "plaintext";
            this.ScriptSource = "";
            if (Instances.DocumentEditor != null) {
              Instances.DocumentEditor.InvalidateAllActiveEditors();
            }
            GH_Document doc = this.getActiveDocument();
            if (doc == null)
              return;
            var components = ReloadComponents(doc, this.RuntimeGuid).ToList();
            foreach (CodeIDEBaseComponent component in components)
              component.Params.OnParametersChanged();
            return;
          }

          // A deletion during a component transfer only clears the transfer flag and records the
          // file count; no reload happens.
          if (this.ComponentTransferInProgress) {
            this.ComponentTransferInProgress = false;
            this.lastModifiedCache = state.Count;
            return;
          }


          // pendingCount was captured before the Invoke, so any event since the delete cancels
          // this reload.
          System.Threading.Tasks.Task.Run(() => {
            System.Threading.Thread.Sleep(250);
            if (pendingCount == this.LastModified.Count) {
              this.ScriptSource = "";
              LoadScript( this.GetScriptFilePath() );
            } else {
              this.lastModifiedCache = this.LastModified.Count;
            }
          });
        });
      } catch {}

    }
  }
}
