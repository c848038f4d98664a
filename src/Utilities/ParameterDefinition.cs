/*
 * Holds the settings of one Grasshopper component parameter as plain get/set properties, with no
 * validation and no link between them, so any combination of values can be stored.
 */
using System;
using Grasshopper.Kernel;

namespace GhostWriter.Utilities
{
    internal class ParameterDefinition
    {
        private string type;
        private string name;
        private string description;
        /// <summary>
        /// Defaults to false, so a new instance describes an input until set.
        /// </summary>
        private bool isOutput;
        private bool isOptional;
        /// <summary>
        /// Kept as text; turning it into a value of the parameter's type is left to whoever reads
        /// it.
        /// </summary>
        private string defaultValue;
        /// <summary>
        /// Until assigned it holds default(GH_ParamAccess), the enum's zero value.
        /// </summary>
        private Grasshopper.Kernel.GH_ParamAccess access;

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

        public GH_ParamAccess Access
        {
            get => access;
            set => access = value;
        }
    }
}
