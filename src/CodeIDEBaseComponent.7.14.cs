/*
 * Part of the code-editor component that keeps its script in sync with a file on disk. A timer
 * tick checks that the loaded script file still exists. It asks open editors to redraw when the
 * in-memory source no longer matches the loaded source, then refreshes the file watcher.
 * setActiveScriptPath stores the language and watch id in the shared sync metadata and registers
 * the script path for the session.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.IO;
using System.Text.Json;
using GH_IO.Serialization;
using Microsoft.VisualBasic;
using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Types;

namespace GhostWriter
{
  public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
  {
    /// <summary>
    /// Per-file record of a content hash plus flags and paths; isOutput always starts false and
    /// modified is stamped when the record is constructed.
    /// </summary>
    protected class FileContentInfo
    {
      public FileContentInfo(byte[] _hash, bool _isLegacy = false, string? _targetPath = null)
      {
        isLegacy = _isLegacy;
        hash = _hash;
        isOutput = false;
        targetPath = _targetPath;
      }

      public bool isLegacy;
      public byte[] hash;
      public bool isOutput;
      public string? targetPath;
      public string? probePath;
      public DateTime modified = DateTime.Now;
    }

    /// <summary>
    /// Errors are swallowed at both levels so a failing tick never escapes the timer, and the
    /// watcher refresh still runs when the inner check throws.
    /// </summary>
    void ScriptTimer_Tick(object sender, EventArgs e)
    {
      try {
        if (!this.ComponentTransferInProgress && System.IO.File.Exists(this.LoadedScriptSource)) {
          try {
            // The do/while(false) block lets each break skip the redraw when there is no document
            // editor or a debugger is attached.
            do {
              if (Instances.DocumentEditor == null) break;
              if (ActiveDebuggerInterface != null) break;

              if (!string.Equals(this.ScriptSource, this.LoadedScriptSource, StringComparison.Ordinal)) {
                Instances.DocumentEditor.InvalidateAllActiveEditors();
              }

            } while (false);
          } catch{}
          this.UpdateComponentScriptWatcher(force: false);
        }
      } catch{}
    }

    /// <summary>
    /// Does nothing while a component transfer is in progress, so the sync metadata and registry
    /// path are left as they are during the transfer.
    /// </summary>
    public void setActiveScriptPath (string scriptUuid, string apeName) {
      if (this.ComponentTransferInProgress)
        return;

      this.componentScriptSyncMetadata.CodeLanguage = apeName;
      this.componentScriptSyncMetadata.WatchUuid = scriptUuid;
      this.getDocumentScriptRegistry().SessionScriptPath = this.GetScriptFilePath();
    }
    public string getActiveScriptLanguage () {
      return this.Language;
    }
    public bool isAutoFocusSystem () {
      return UseAutoFocusSetting;
    }

    public class GHVScodeCSComponentAttribute : Grasshopper.Kernel.Attributes.GH_ComponentAttributes
    {
      public GHVScodeCSComponentAttribute(CodeIDEBaseComponent owner) : base(owner)
      {
      }
    }
  }
}
