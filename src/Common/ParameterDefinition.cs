/*
 * Mutable description of one component parameter: its type name, its name, description text,
 * whether it is an output rather than an input, whether it is optional, a default value held as a
 * string, and its Grasshopper access mode. Each property reads and writes its backing field with
 * no validation.
 */
namespace GhostWriter.Common
{
    internal class ParameterDefinition
    {
        private string type;

        private string name;

        private string description;

        private bool isOutput;

        private bool isOptional;

        private string defaultValue;

        /// <summary>
        /// Defaults to item access, one value per solve, until Access is set.
        /// </summary>
        private Grasshopper.Kernel.GH_ParamAccess access = Grasshopper.Kernel.GH_ParamAccess.item;

        public string Type
        {
            get => type;
            set => type = value;
        }

        public string Name
        {
            get => name;
            set => name = value;
        }

        public string Description
        {
            get => description;
            set => description = value;
        }

        public bool IsOutput
        {
            get => isOutput;
            set => isOutput = value;
        }

        public bool IsOptional
        {
            get => isOptional;
            set => isOptional = value;
        }

        public string DefaultValue
        {
            get => defaultValue;
            set => defaultValue = value;
        }

        public Grasshopper.Kernel.GH_ParamAccess Access
        {
            get => access;
            set => access = value;
        }
    }
}
