/*
 * Describes one component parameter. Unless set, it is a required single-item input with no
 * default value.
 */
using Grasshopper.Kernel;

namespace GhostWriter.src.Definitions;

internal class ParameterDefinition
{
    public string Type { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public bool IsOutput { get; set; } = false;
    public bool IsOptional { get; set; } = false;
    public string DefaultValue { get; set; } = null;
    public GH_ParamAccess Access { get; set; } = GH_ParamAccess.item;
}
