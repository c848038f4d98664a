/*
 * Describes one script component parameter as data: a type name, display name, description, input
 * or output direction, optionality, a default value kept as text, and the Grasshopper access mode.
 * Each property reads and writes its field directly, with no checks tying the values together.
 */
#nullable enable

using System;
using System.Net.WebSockets;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Types;
using Python.Runtime;
using NuGet.Protocol;

namespace GhostWriter.Properties.Scripting
{
    /// <summary>
    /// Unlike the other settings classes, this one is not sealed, so it can be subclassed.
    /// </summary>
    internal class ParameterDefinition
    {
        /// <summary>
        /// The type is held as a name string and is not resolved to a Grasshopper parameter type
        /// here.
        /// </summary>
        private string _type;

        private string _name;

        private string _description;

        /// <summary>
        /// Both flags default to false, so a new instance describes a required input until they are
        /// set.
        /// </summary>
        private bool _isOutput;

        private bool _isOptional;

        /// <summary>
        /// Stored as raw text regardless of Type, so any parsing into the parameter's real type
        /// happens in the code that consumes it.
        /// </summary>
        private string _defaultValue;

        /// <summary>
        /// Left unset, this holds the enum's zero value, which in Grasshopper is
        /// GH_ParamAccess.item.
        /// </summary>
        private GH_ParamAccess _access;

        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public bool IsOutput
        {
            get
            {
                return _isOutput;
            }
            set
            {
                _isOutput = value;
            }
        }

        public bool IsOptional
        {
            get
            {
                return _isOptional;
            }
            set
            {
                _isOptional = value;
            }
        }

        public string DefaultValue
        {
            get
            {
                return _defaultValue;
            }
            set
            {
                _defaultValue = value;
            }
        }

        public GH_ParamAccess Access
        {
            get
            {
                return _access;
            }
            set
            {
                _access = value;
            }
        }
    }
}
