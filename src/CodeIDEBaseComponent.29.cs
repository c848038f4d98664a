using System;
using System.Diagnostics;
using System.IO;
using System.Text.Json;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Plugin;
using GH_IO.Serialization;
using Rhino.Geometry;
using GhostWriter.Properties;
using Grasshopper.Kernel.Special;
using Rhino;

namespace GhostWriter
{
    /// <summary>
    /// Base class for Grasshopper components that provide code editing functionality
    /// with external editor integration and file system monitoring.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region File Watcher

        /// <summary>
        /// Enables the file watcher for the script file.
        /// </summary>
        private void StartFileWatcher()
        {
            SetupFileWatcher(true);
        }

        /// <summary>
        /// Recomputes the path of the script file.
        /// </summary>
        private void ResetScriptFilePath()
        {
            // The cached path is rebuilt from BuildScriptFilePath, so it should be called again
            // whenever the values that path is built from change.
            this._scriptFilePath = this.BuildScriptFilePath();
        }

        /// <summary>
        /// Runs both update steps of the script in sequence.
        /// </summary>
        private void SaveAndRefresh()
        {
            // The script is saved first so that RefreshParameters rebuilds the inputs from the
            // content just written.
            this.SaveScript();
            this.RefreshParameters();
        }

        #endregion

        #region External Editor

        /// <summary>
        /// Prepares the script file and opens it in the external editor.
        /// </summary>
        /// <param name="filePath">Path of the script file.</param>
        /// <param name="editorPath">Path of the editor executable.</param>
        /// <returns>The started editor process.</returns>
        private Process OpenInEditor(string filePath, string editorPath)
        {
            // The script file is prepared before the launch so that the editor opens a file that
            // has already been set up; LaunchEditor skips this step.
            this.PrepareScriptFile();
            return EditorLaunch.Launcher.Start(this, filePath, editorPath);
        }

        /// <summary>
        /// Opens the script file in the external editor.
        /// </summary>
        /// <param name="filePath">Path of the script file.</param>
        /// <param name="editorPath">Path of the editor executable.</param>
        /// <returns>The started editor process.</returns>
        private Process LaunchEditor(string filePath, string editorPath)
        {
            return EditorLaunch.Launcher.Start(this, filePath, editorPath);
        }

        #endregion

        #region Identity

        /// <summary>
        /// Applies the given identity and hands back the previous one.
        /// </summary>
        /// <param name="guid">Identifier to apply; receives the previous identifier.</param>
        /// <param name="name">Name to apply; receives the previous name.</param>
        private void ExchangeIdentity(ref Guid guid, ref string name)
        {
            // Both current values are read before ApplyIdentity runs, so the caller gets back the
            // identity in place before the call.
            Guid previousGuid = this.RuntimeGuid;
            string previousName = this.ScriptName;
            this.ApplyIdentity(guid, name, false, false);
            // The ref arguments are overwritten only after the new identity has been applied;
            // assigning them earlier would apply the old values.
            guid = previousGuid;
            name = previousName;
        }

        #endregion

        #region Preview

        /// <inheritdoc />
        public override void DrawViewportMeshes(IGH_PreviewArgs args)
        {
            // Only the base mesh preview is drawn; this override adds no drawing of its own.
            base.DrawViewportMeshes(args);
        }

        #endregion
    }
}
