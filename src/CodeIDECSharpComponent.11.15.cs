/*
 * Defines, in one part of the partial C# component class, a constant block of C# using directives
 * that spans System, GhostWriter, Grasshopper and Rhino namespaces.
 */
using Grasshopper.Kernel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE;
using CSScript = Microsoft.CodeAnalysis.Scripting.Script<object>;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// The verbatim string keeps its line breaks as written, so each directive sits on its own
        /// line and the text ends with an empty line; any text joined after it therefore starts on
        /// a separate line.
        /// </summary>
        private const string CanonicalPrelude =
@"using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using GhostWriter.src.GRUB;
using GhostWriter.src.VARFLAGFBINDABLEIMPLTYPEFLAGFSOURCE;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;

using Rhino;
using Rhino.Geometry;

";
    }
}
