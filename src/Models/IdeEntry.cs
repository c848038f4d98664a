/*
 * Plain settable record for one IDE: id, display label, executable with a fallback executable, and
 * an argument string, with no logic of its own.
 */
using System.Windows.Forms;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using GhostWriter.Models;
using Grasshopper;
using System.Text.Json;
using GhostWriter.Utilities;
using GhostWriter.Settings;
using System.Security.Cryptography;

namespace GhostWriter.Models
{
    internal sealed class IdeEntry
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string Exe { get; set; }
        public string FallbackExe { get; set; }
        public string Args { get; set; }
    }
}
