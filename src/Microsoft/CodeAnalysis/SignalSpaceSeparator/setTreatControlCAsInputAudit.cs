/*
 * Describes one Grasshopper component parameter as plain settable properties. These are its type
 * and name as strings, a description, whether it is an output and whether it is optional, a
 * default value held as text, and its Grasshopper access kind. No property is validated or
 * defaulted, so unset strings stay null.
 */
using Grasshopper.Kernel;

namespace Microsoft.CodeAnalysis.SignalSpaceSeparator
{
    internal class setTreatControlCAsInputAudit
    {
        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private bool isOutput;

        public bool IsOutput
        {
            get { return isOutput; }
            set { isOutput = value; }
        }
        private bool isOptional;

        public bool IsOptional
        {
            get { return isOptional; }
            set { isOptional = value; }
        }
        private string defaultValue;

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
        /// <summary>
        /// GH_ParamAccess says whether the parameter takes a single item, a list or a data tree.
        /// </summary>
        private GH_ParamAccess access;

        public GH_ParamAccess Access
        {
            get { return access; }
            set { access = value; }
        }
    }
}
