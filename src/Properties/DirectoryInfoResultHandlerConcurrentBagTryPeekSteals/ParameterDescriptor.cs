/*
 * Describes one Grasshopper component parameter as mutable fields: type and name strings, a
 * description, output and optional flags, a default value kept as text, and a Grasshopper access
 * mode; nothing here validates them.
 */
using System;

namespace GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals
{
    internal class ParameterDescriptor
    {
        private string _type;
        public string Type
        {
            get => _type;
            set => _type = value;
        }

        private string _name;
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        private string _description;
        public string Description
        {
            get => _description;
            set => _description = value;
        }

        private bool _isOutput;
        public bool IsOutput
        {
            get => _isOutput;
            set => _isOutput = value;
        }

        private bool _isOptional;
        public bool IsOptional
        {
            get => _isOptional;
            set => _isOptional = value;
        }

        /// <summary>
        /// Stored as a string whatever Type names; no conversion to that type happens here.
        /// </summary>
        private string _defaultValue;
        public string DefaultValue
        {
            get => _defaultValue;
            set => _defaultValue = value;
        }

        /// <summary>
        /// Holds the enum's zero value until Access is set.
        /// </summary>
        Grasshopper.Kernel.GH_ParamAccess _access;
        public Grasshopper.Kernel.GH_ParamAccess Access
        {
            get => _access;
            set => _access = value;
        }
    }
}
