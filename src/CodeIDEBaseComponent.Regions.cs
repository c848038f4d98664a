using System.IO;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System.Runtime.Versioning;

namespace GhostWriter
{
    // Base class for the development component
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        #region IDE Only Variables and Properties

        #endregion

        #region Component Else specific code

        #endregion
        #region IDE and Component Mixed

        #region File Window Methods

        #endregion 

        #region IDE and Component Script Generation Flow

        #endregion

        #endregion

        #region Universal methods and code

        #endregion
    }
}
