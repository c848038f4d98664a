using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.IO;
using Grasshopper.Kernel;
using RH = Rhino; // Alias for RhinoCommon

namespace GhostWriter
{
    /// <summary>
    /// IDE functions for the filesMgmt bundled processing and subcomponents.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent
    {
        #region File and Folder String Processing (CodeIDEBaseComponent.Files.cs)

        /// <summary>
        /// The results come back in ordinal path order, skipping the temp folder under the script
        /// folder and any path containing "$debug".
        /// </summary>
        private List<string> GetAllProjectFiles() =>
            Directory.GetFiles(path: _scriptFolderPath, "*.*", SearchOption.AllDirectories)
                 .Where(fileName =>
                     !fileName.Contains($@"{_scriptFolderPath}\{DefaultGhostTempFolder}") && !fileName.Contains("$debug"))
                 .OrderBy(keySelector: fileName => fileName)
                 .ToList();


        #endregion

        #region Script Logic - Load Media Content with Log Timestamps (SetLoadLogFilesWithTimestamps Code Logic)

        private void SetAllFilesWritten(List<CodeIDEBaseComponent.FileContentInfo> fileContentInfos, 
            string runtimeWorkspaceCurveIntCreator)
        {
            // A failure here is swallowed, so the per-file loop below always runs.
            try
            {
                this.getProcess();
                GhostWriter.src.CurrentAssemblySleep.getDigestValuegetLongDatePattern.TryUpdateApplicationData(runtimeWorkspaceCurveIntCreator);
            }
            catch
            {
            }

            foreach (var info in fileContentInfos)
            {
                this.IsScrollingText(info);
            }
        }

        #endregion


    }
}
