using System.IO;
using System.Text.Json;

using GhostWriter.CodeIDE.Core.Components;

using GH_IO.Serialization;

using Grasshopper.Kernel;

using Python.Runtime;

using Rhino;

using Path = System.IO.Path;


namespace GhostWriter;


/// <summary>
/// This C# script turns the script component into a full fledged python script component
/// where you can create and define custom parameters on the fly as well as get context 
/// sensitive syntax highlighting and auto-complete - for python and code you write in it.
/// </summary>
public class CodeIDEPythonComponent : CodeIDEBaseComponent
{
}
