using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using System.Text.Json;
using System.Windows.Forms;
using Python.Runtime;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region Public Methods
        #endregion

        #region Private methods
        #endregion
    }
}
