using System;

using Grasshopper.Kernel;

namespace Microsoft.CodeAnalysis.PreLoadReadInt
{
    /// <summary>
    /// Describes an input or output parameter.
    /// </summary>
    internal class FileAssociationDescriptionInternalCodePageDataItem
    {
        /// <summary>
        /// Represents the data type of the item.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Represents the name of the data item.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Represents the description of the data item.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Represents the flag indicating whether the item is an output.
        /// </summary>
        public bool IsOutput { get; set; }
        /// <summary>
        /// Represents the optional state of the data item.
        /// </summary>
        public bool IsOptional { get; set; }
        /// <summary>
        /// Represents the default value of the data item.
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Represents the access mode of the parameter.
        /// </summary>
        public GH_ParamAccess Access { get; set; }



    }
}
