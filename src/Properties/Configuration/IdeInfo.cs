/*
 * Holds five plain string values (Id, Label, Exe, FallbackExe, Args) that describe one external
 * editor entry; IdeSettings keeps a list of these. Each property reads and writes its own backing
 * field directly, with no validation, trimming or conversion, so whatever a caller assigns is
 * returned unchanged.
 */
#nullable enable

using NuGet.Versioning;
using System.IO.Pipes;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Eto.Forms;
using System.Xml.XPath;
using GH_IO.Serialization;
using System.Text.Json;
using System.Resources;
using Eto.Drawing;
using Rhino.UI;
using Grasshopper.GUI.Base;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Rhino.UI.Controls;
using Grasshopper.GUI;
using Rhino.PlugIns;
using Control = Eto.Forms.Control;
using System.Security.Cryptography;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Undo.Actions;
using Grasshopper.Kernel.Special;
using System.Security.Policy;
using System.Diagnostics.Eventing.Reader;
using Grasshopper.Kernel.Parameters;

namespace GhostWriter.Properties.Configuration
{
    internal sealed class IdeInfo
    {
        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        public string Exe
        {
            get
            {
                return _exe;
            }
            set
            {
                _exe = value;
            }
        }

        /// <summary>
        /// Stored separately from Exe; nothing in this class chooses between the two, so any choice
        /// of which executable to use is made by the code that reads these values.
        /// </summary>
        public string FallbackExe
        {
            get
            {
                return _fallbackExe;
            }
            set
            {
                _fallbackExe = value;
            }
        }

        /// <summary>
        /// Kept as one raw string rather than a split list, so quoting and separation of individual
        /// arguments are left to the consumer.
        /// </summary>
        public string Args
        {
            get
            {
                return _args;
            }
            set
            {
                _args = value;
            }
        }

        /// <summary>
        /// None of the fields has an initializer, so on a fresh instance every property returns
        /// null until it is set, despite the non-nullable string type.
        /// </summary>
        private string _id;

        private string _label;

        private string _exe;

        private string _fallbackExe;

        private string _args;
    }
}
