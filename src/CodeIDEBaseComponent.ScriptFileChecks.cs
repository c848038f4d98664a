/*
 * Two steps of a script-checking routine: one branches on whether an output name is blank, the
 * other inspects the script at the current index and branches on whether that file exists.
 */
using System.IO;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        /// <summary>
        /// Null, empty and whitespace-only output all go to 491.
        /// </summary>
        private static string CheckOutputFolder(ref int nextState, ref int leaveState, ref int resumeState,
            ref string[] scripts, ref int scriptIndex, ref string outputName, string output)
        {
            nextState = string.IsNullOrWhiteSpace(output) ? 491 : 492;
            return default;
        }

        /// <summary>
        /// An out-of-range scriptIndex throws. FileInfo.Exists is false for a directory path, so a
        /// directory goes to 127 just like a missing file.
        /// </summary>
        private static void InspectScriptFile(ref int nextState, ref int leaveState, ref int resumeState,
            ref string[] scripts, ref int scriptIndex, ref string fileName, ref FileInfo fileInfo,
            ref double fileSize, ref object unused, CodeIDEBaseComponent component)
        {
            var scriptPath = scripts[scriptIndex];
            Path.GetExtension(scriptPath);
            fileName = Path.GetFileName(scriptPath);
            fileInfo = new FileInfo(scriptPath);
            nextState = fileInfo.Exists ? 125 : 127;
        }
    }
}
