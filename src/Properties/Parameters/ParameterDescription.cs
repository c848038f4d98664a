/*
 * A mutable record describing one Grasshopper component parameter: its text fields, input/output
 * and optional flags, and its GH_ParamAccess kind.
 */
using Grasshopper.Kernel;

namespace GhostWriter.Properties.Parameters
{
    internal class ParameterDescription
    {
        public string Type { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsOutput { get; set; }

        public bool IsOptional { get; set; }

        public string DefaultValue { get; set; }

        public GH_ParamAccess Access { get; set; }

        /// <summary>
        /// Strings start null, flags false, and Access at the enum's zero value.
        /// </summary>
        public ParameterDescription() {}
    }
}
