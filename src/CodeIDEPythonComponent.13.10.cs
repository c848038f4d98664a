/*
 * Saves this component's Python script and builds its file path, both from the folder given by
 * GetScriptFolderPath and the name given by GetComponentIdentifier.
 */
using System.IO;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using Eto.Forms;
using Eto.Drawing;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Python.Runtime;
using Rhino;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component hosting a Python code editor.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private void SaveScript()
        {
            WriteScriptFile(GetScriptFolderPath(), GetComponentIdentifier);
        }

        private string GetScriptFilePath()
        {
            // An identifier of "abc" gives "abc.py", which is then placed inside the script
            // folder.
            string fileName = GetComponentIdentifier + ".py";
            return Path.Combine(GetScriptFolderPath(), fileName);
        }
    }
}
