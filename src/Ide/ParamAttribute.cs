/*
 * Carries the descriptive data of one Grasshopper component parameter: type, name, description,
 * output and optional flags, default value and access kind.
 */
using Grasshopper.Kernel;

namespace GhostWriter.Ide
{
    /// <summary>
    /// Describes a parameter of a Grasshopper component.
    /// </summary>
    internal class ParamAttribute
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public bool IsOutput { get; set; }
        public bool IsOptional { get; set; }
        public string DefaultValue { get; set; }
        public GH_ParamAccess Access { get; set; }
    }
}
