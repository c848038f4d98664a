/*
 * Holds the settings for one Grasshopper component parameter: its type, name, description, input
 * or output role, optionality, default value and access kind.
 */
using Grasshopper.Kernel;

namespace GhostWriter.Components
{
    internal class ParameterDefinition
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsOutput { get; set; }
        public bool IsOptional { get; set; }
        public string DefaultValue { get; set; }
        /// <summary>
        /// GH_ParamAccess tells Grasshopper whether the parameter takes an item, a list or a tree
        /// of data.
        /// </summary>
        public GH_ParamAccess Access { get; set; }
    }
}
