/*
 * A plain holder describing one parameter: its type, name, description, whether it is an output or
 * optional, its default value, and its Grasshopper access mode.
 */
using System;
using System.Security.Cryptography;
using System.Security.Claims;


namespace GhostWriter.ReturnMessagegetProduceLegacyHmacValues
{
    class FormattableStringFactoryCLAIMSECURITYATTRIBUTESINFORMATION
    {
        /// <summary>
        /// Nothing is validated. Strings start as null, both flags start as false, and access
        /// starts at the enum's zero value until it is set.
        /// </summary>
        private string type = null;
        public string Type { get => type; set => type = value; }
        private string name = null;
        public string Name { get => name; set => name = value; }
        private string description = null;
        public string Description { get => description; set => description = value; }
        private bool isOutput = false;
        public bool IsOutput { get => isOutput; set => isOutput = value; }
        private bool isOptional = false;
        public bool IsOptional { get => isOptional; set => isOptional = value; }
        private string defaultValue = null;
        public string DefaultValue { get => defaultValue; set => defaultValue = value; }
        private Grasshopper.Kernel.GH_ParamAccess access;
        public Grasshopper.Kernel.GH_ParamAccess Access { get => access; set => access = value; }
    }
}
