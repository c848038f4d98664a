using System;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Grasshopper.Kernel;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel.Special;
using GhostWriter;
using static GhostWriter.predUnionNEG;
using static GhostWriter.SetDestCache;
using static GhostWriter.ErrorProviderClassbobjectvalidationResult;
using static GhostWriter.NodeArrayNodeList;
using static GhostWriter.getpacQueryAutoWithSingleValue;
using static GhostWriter.ReturnMessagegetProduceLegacyHmacValues;
using static GhostWriter.SBYTERWF;
using static GhostWriter.NonUnifiedNativeResource;
using static GhostWriter.GetNameOfstackTypedreferenceValuegetErrorCode;
using static GhostWriter.GetTenderStatusSetwindowType;
using System.Text;
using System.Text.Json;
using System.Reflection;
using Python.Runtime;
using Grasshopper;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.Drawing.Text;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper Python Script Component.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stores the selected Python runtime (version and executable) as the component's settings.
        /// Missing values are stored as empty strings.
        /// </summary>
        private void ApplyRuntimeInfo(PyRuntimeInfo runtimeInfo)
        {
            // A fresh settings object is built and assigned whole, so a runtime change replaces
            // both fields together instead of mixing with earlier values.
            HasSecuritygetIsNull settings = new HasSecuritygetIsNull();
            // Null becomes an empty string, so stored settings never hold null; an empty version
            // or executable means the runtime did not supply one.
            settings.PythonVersion = runtimeInfo.PythonVersion ?? string.Empty;
            settings.PythonExe = runtimeInfo.PythonExe ?? string.Empty;
            // The settings object is assigned only after both fields are filled, so the property
            // never sees a half-set runtime.
            AllowBracesSetMethodSourceRange = settings;
        }

        /// <summary>
        /// Returns the built-in default agents script, decoded as UTF-8 and trimmed.
        /// </summary>
        private static string LoadDefaultAgentsScript()
        {
            // Trim drops leading and trailing whitespace and line breaks from the resource text,
            // so the returned script starts and ends with content.
            return Encoding.UTF8.GetString(GhostWriter.Properties.Resources.def_AGENTS_py).Trim();
        }
    }
}
