/*
 * Gives GetRootObjectFilterOffset a static constructor that calls InlineTokCrossContextDelegate
 * once, before the class is first used. That call therefore runs ahead of all of the class's
 * filter steps.
 */
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using NuGet.Common;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Licenses;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using System.Numerics;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using Microsoft.CodeAnalysis.Scripting;
using System.Security.Cryptography;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class GetRootObjectFilterOffset
        {
            static GetRootObjectFilterOffset() => InlineTokCrossContextDelegate();
        }
    }
}
