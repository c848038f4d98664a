/*
 * Declares a Grasshopper component type that adds nothing to its base class but five fixed text
 * values and a place in its panel.
 */
using NuGet.Versioning;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GhostWriter.Properties;
using Python.Runtime;

namespace GhostWriter
{
    public class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Hands five fixed strings to the base constructor and does no other setup.
        /// </summary>
        public CodeIDEPythonComponent()
            : base("GhostWriter Python Component", "GhostPython", "A component for Python script development with static Python.NET linking.", "GhostWriter", "Component")
        {
        }

        /// <summary>
        /// Places the component in the third group of its panel.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
    }
}
