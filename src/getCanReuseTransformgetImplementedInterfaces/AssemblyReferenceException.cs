/*
 * Describes a failed assembly reference, carrying the reference name, its hint path, the path it
 * resolved to and a project file path or directory, alongside the exception message. All four
 * values are fixed at construction and exposed through get-only properties.
 */
using System;
using System.Text.Json;
using System.Security.Cryptography;
using System.Windows.Forms;
using Eto.Forms;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Display;
using Rhino.UI;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Data;

namespace GhostWriter.getCanReuseTransformgetImplementedInterfaces
{
    internal class AssemblyReferenceException : Exception
    {
        private readonly string referenceNameValue;
        private readonly string hintPathValue;
        private readonly string resolvedPathValue;
        private readonly string csprojPathOrDirValue;

        public string ReferenceName { get => referenceNameValue; }
        public string HintPath { get => hintPathValue; }
        public string ResolvedPath { get => resolvedPathValue; }
        public string CsprojPathOrDir { get => csprojPathOrDirValue; }

        /// <summary>
        /// Stores each argument exactly as given, with no null or format checks, and passes only
        /// the message to the base exception. The reference details therefore do not appear in the
        /// message unless the caller puts them there.
        /// </summary>
        public AssemblyReferenceException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
            : base(message)
        {
            referenceNameValue = referenceName;
            hintPathValue = hintPath;
            resolvedPathValue = resolvedPath;
            csprojPathOrDirValue = csprojPathOrDir;
        }
    }
}
