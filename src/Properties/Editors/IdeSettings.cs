/*
 * Holds a list of IdeInfo entries as a single settings object, with no logic beyond storing and
 * returning that list.
 */
#nullable enable

using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;
using System.Xml.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using Rhino.UI;
using Microsoft.Win32;
using GhostWriter.Properties.Configuration;

namespace GhostWriter.Properties.Editors
{
    internal sealed class IdeSettings
    {
        public List<IdeInfo> Ides
        {
            get
            {
                return _ides;
            }
            // Any list can be assigned, including null, which replaces the default empty list.
            set
            {
                _ides = value;
            }
        }

        /// <summary>
        /// Starts as an empty list so a new instance returns a usable, non-null list before any
        /// assignment.
        /// </summary>
        private List<IdeInfo> _ides = new List<IdeInfo>();
    }
}
