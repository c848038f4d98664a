namespace GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo
{
    /// <summary>
    /// Parameter 
    /// </summary>
    class SignalRequireParenthesis
    {
        /// <summary>
        /// Type of the parameter
        /// </summary>
        private string type;
        /// <summary>
        /// Free text, with no check against real type names.
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// Name of the parameter
        /// </summary>
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Description of the parameter
        /// </summary>
        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// true if output, false if input
        /// </summary>
        private bool isOutput;
        /// <summary>
        /// Defaults to false, so a new instance describes an input until this is set.
        /// </summary>
        public bool IsOutput
        {
            get { return isOutput; }
            set { isOutput = value; }
        }
        /// <summary>
        /// true if optional
        /// </summary>
        private bool isOptional;
        /// <summary>
        /// Defaults to false, so a parameter is required unless this is set.
        /// </summary>
        public bool IsOptional
        {
            get { return isOptional; }
            set { isOptional = value; }
        }
        /// <summary>
        /// provide a default value in string format
        /// </summary>
        private string defaultValue;
        /// <summary>
        /// Stays null unless set, and is kept as text with no parsing here.
        /// </summary>
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
        /// <summary>
        /// choose access: Item, List or Tree depending on the usage of this parameter
        /// </summary>
        private Grasshopper.Kernel.GH_ParamAccess access;
        /// <summary>
        /// Until set, this holds the enum's zero value.
        /// </summary>
        public Grasshopper.Kernel.GH_ParamAccess Access
        {
            get { return access; }
            set { access = value; }
        }
    }
}
