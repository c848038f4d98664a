using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Windows.Forms;
using Python.Runtime;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component
    {
        #region Watcher File Functions

        #endregion

        #region Memory and Object Management

        #region EndProcess Handlers
        #endregion

        #endregion

        #region Output Management
        #endregion

        #region Assembly and Reference Handling
        #endregion

        #region COM Integration                           
        #endregion
    }
}
