/*
 * Plain mutable holder describing one Grasshopper parameter: its type, name, description, whether
 * it is an input or an output, whether it is optional, its default, and its access mode. There is
 * no validation, so any combination of values can be stored.
 */
using Grasshopper.Kernel;

namespace GhostWriter.Components {
    /// <summary>
    /// A new instance has null strings, false flags, and an Access equal to the enum's zero value.
    /// </summary>
    internal class ParameterDefinition {
        private string _type;
        public string Type {
            get => _type;
            set => _type = value;
        }
        private string _name;
        public string Name {
            get => _name;
            set => _name = value;
        }
        private string _description;
        public string Description {
            get => _description;
            set => _description = value;
        }
        private bool _isOutput;
        public bool IsOutput {
            get => _isOutput;
            set => _isOutput = value;
        }
        private bool _isOptional;
        public bool IsOptional {
            get => _isOptional;
            set => _isOptional = value;
        }
        private string _defaultValue;
        public string DefaultValue {
            get => _defaultValue;
            set => _defaultValue = value;
        }
        /// <summary>
        /// Access takes a Grasshopper GH_ParamAccess value, which sets how the parameter receives
        /// data.
        /// </summary>
        private Grasshopper.Kernel.GH_ParamAccess _access;
        public Grasshopper.Kernel.GH_ParamAccess Access {
            get => _access;
            set => _access = value;
        }
    }
}
