/*
 * Holds the configured IDE list; it starts empty, but the setter accepts any list, including null.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace GhostWriter.Settings
{
    internal sealed class IdeSettings
    {
        private List<GhostWriter.Models.IdeEntry> _ides = new List<GhostWriter.Models.IdeEntry>();
        public List<GhostWriter.Models.IdeEntry> Ides { get => _ides; set => _ides = value; }
    }
}
