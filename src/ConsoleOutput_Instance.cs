#pragma warning disable 1591

using System.Text.Json;
using Rhino;
using Grasshopper;
using System.IO;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Grasshopper.Kernel.Parameters;


/// <summary>
/// This class will be instantiated on demand by the Script component.
/// </summary>
public abstract class ConsoleOutput_Instance : GH_ScriptInstance
{
    /// <summary>
    /// A missing or unreadable path makes the StreamReader constructor throw, and nothing here
    /// catches it.
    /// </summary>
    private void __RunScript(string path)
    {
     // The using block closes the file even if Print throws part way through.
     using (StreamReader sr = new StreamReader(path))
        {
            string line;
            // ReadLine returns null only at end of file, so blank lines are still printed as empty
            // strings.
            while ((line = sr.ReadLine()) != null)
            {
                Print(line);
            }
        }

    }

}
