/*
 * Carries the description of one Grasshopper parameter: its type, name, text, direction,
 * optionality, default value and access mode.
 */
namespace GhostWriter.src.Params
{
    internal class ParamInfo
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsOutput { get; set; }
        public bool IsOptional { get; set; }
        public string DefaultValue { get; set; }
        /// <summary>
        /// Grasshopper's item, list or tree access mode.
        /// </summary>
        public Grasshopper.Kernel.GH_ParamAccess Access { get; set; }
    }
}
