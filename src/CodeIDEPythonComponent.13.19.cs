/*
 * Declares a sealed component class that inherits everything from CodeIDEBaseComponent and adds no
 * fields, overrides or methods, so it behaves exactly like its base class.
 */
using System.Windows.Forms;
using Python.Runtime;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Special;
using Rhino;
using Rhino.Geometry;
using Eto.Forms;
using Eto.Drawing;
using NuGet.Versioning;

namespace GhostWriter
{
    /// <summary>
    /// Being sealed, this type cannot itself be used as a base class.
    /// </summary>
    public sealed class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        #region Inls field

        #endregion

        #region Solve instance

        #endregion      




        #region Inl functions

        #endregion
    }
}
