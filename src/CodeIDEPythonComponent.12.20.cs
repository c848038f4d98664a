using GhostWriter.Helpers;
using Grasshopper.Kernel;
using Python.Runtime;
using System.Windows.Forms;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
