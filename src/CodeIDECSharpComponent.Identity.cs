/*
 * Gives the C# script component its Grasshopper identity: the display strings handed to the base
 * class and a fixed type GUID.
 */
using System;
using System.Text.Json;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino.Geometry;


namespace GhostWriter
{
    /// <summary>
    /// C# scripting component for executing C# code in Grasshopper.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// All the labels are passed straight to the base constructor; this part of the class adds
        /// no setup of its own.
        /// </summary>
        public CodeIDECSharpComponent() : base("C# Script", "C#", "Compiles and runs a C# script file with Roslyn", "Security", "Script") { }
        /// <summary>
        /// Grasshopper uses this GUID to match saved definitions to the component type, so changing
        /// it would stop existing files from finding this component.
        /// </summary>
        public override Guid ComponentGuid => new("c0de1dee-c5ab-4e41-b8d0-73f82db9b1a2");
    }
}
