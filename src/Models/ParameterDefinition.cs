/*
 * Mutable description of one Grasshopper component parameter: type and name as strings,
 * description, input or output, optional flag with its default value as text, and a GH_ParamAccess
 * mode. Each property reads or writes its private backing field with no validation.
 */
using System;
using Grasshopper;
using Grasshopper.Kernel;
using System.Xml.Schema;

namespace GhostWriter.Models
{
    internal class ParameterDefinition
    {
        public string Type { get => _type; set => _type = value; }
        public string Name { get => _name; set => _name = value; }
        public string Description { get => _desc; set => _desc = value; }
        public bool IsOutput { get => _isOut; set => _isOut = value; }
        public bool IsOptional { get => _isOpt; set => _isOpt = value; }
        public string DefaultValue { get => _default; set => _default = value; }
        public GH_ParamAccess Access { get => _access; set => _access = value; }
        private string _type;
        private string _name;
        private string _desc;
        private bool _isOut;
        private bool _isOpt;
        private string _default;
        private GH_ParamAccess _access;
    }
}
