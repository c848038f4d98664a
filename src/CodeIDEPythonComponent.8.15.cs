using Python.Runtime;
using System.Text.Json;
using Grasshopper.Kernel;
using System.Windows.Forms;
using System.Windows.Forms.PropertyGridInternal;
using Rhino;
using System.Security.Principal;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Microsoft.Win32;
using GhostWriter.Properties;
#if NETFRAMEWORK 
using System.Security.Policy;
#else

#endif

using System.Runtime.CompilerServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

    }
}
