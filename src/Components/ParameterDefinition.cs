/*
 * Holds the metadata for one component parameter: its type, name, description, direction,
 * optionality, default value as text, and Grasshopper access kind.
 */
using System;
using System.Text.Json;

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
        public Grasshopper.Kernel.GH_ParamAccess Access { get; set; }
    }
}
