using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System.Text.Json;
using System.Windows.Forms;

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
