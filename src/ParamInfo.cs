using Grasshopper.Kernel;
using System;

namespace GhostWriter
{
    /// <summary>
    /// Describes a script parameter.
    /// </summary>
    internal class ParamInfo
    {
        /// <summary>
        /// Type name kept as plain text.
        /// </summary>
        public string Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// False means the parameter is an input.
        /// </summary>
        public bool IsOutput { get; set; }       // Is this an output parameter?
        public bool IsOptional { get; set; }
        public string DefaultValue { get; set; } // Default value if optional
        /// <summary>
        /// Grasshopper access mode: a single item, a list or a data tree.
        /// </summary>
        public GH_ParamAccess Access { get; set; } // Item, list or tree access
    }
}
