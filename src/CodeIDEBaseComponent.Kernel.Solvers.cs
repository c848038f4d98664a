using System;
using System.Linq;
using System.Text.Json;
using System.IO;
using Grasshopper.Kernel;
using RH = Rhino; // Alias for RhinoCommon

namespace GhostWriter
{
    /// <summary>
    /// IDE functions for the solvesAndCommit bundled processing and subcomponents.
    /// </summary>
    public abstract partial class CodeIDEBaseComponent
    {
        #region External Threading, Console Output and Errors redirection

        private bool IsOutputRedirected(string executable, string arguments)
        {
            try
            {
                var fullExecutable = Path.GetFullPath(executable);
                var fullArguments = Path.GetFullPath(arguments);
                // Only arguments that resolve to a path under the executable are checked for
                // redirection tokens.
                if (fullArguments.StartsWith(fullExecutable, StringComparison.OrdinalIgnoreCase))
                {
                    string newArguments =
                        arguments.AsSpan(fullExecutable.Length).TrimStart('\\').ToString();
                    return newArguments.Contains(">") &&
                           (newArguments.Contains("2>&1") ||
                            newArguments.Trim().Contains(" 1>"));
                }
            }
            catch (Exception e)
            {
                // If either string is not a valid path, any ">" in the arguments counts as
                // redirected.
                return arguments.Contains(">");
            }

            return false;
        }

        #endregion

        #region Editor Code Logic (EditorConfigSetting.ScriptLoadScreen.cs)
        private bool IsScriptWatcherFile(string fullPath)
        {
            // Files under _src are excluded before the folder checks; separators are normalized to
            // backslashes first.
            if (fullPath.Replace('/', '\\').StartsWith(_src + Path.DirectorySeparatorChar))
                return false;

            // Paths are matched by prefix with case ignored, so either the script folder or the
            // save path qualifies.
            return fullPath.StartsWith(_scriptFolderPath, StringComparison.OrdinalIgnoreCase) ||
                   fullPath.StartsWith(scriptSavePath, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

    }
}
