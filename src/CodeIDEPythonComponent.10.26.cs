using Grasshopper.Kernel.Parameters;
using GH_IO.Serialization;
using GH_IO.Encryption;
using Grasshopper.Kernel.Special;
using Grasshopper.Documentation;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Rhino.Commands;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Undo;
using GhostWriter.Logger;
using GhostWriter.Properties;
using System.Windows.Forms;
using Grasshopper.Kernel;
using GhostWriter.CodeIDE;

namespace GhostWriter
{
    /// <summary>
    /// Sealed, so no further subclasses; it declares no members and takes all behaviour from
    /// CodeIDEBaseComponent.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
