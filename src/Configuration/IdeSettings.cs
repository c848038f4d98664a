/*
 * Holds the configured list of IDE entries, which starts as an empty list rather than null.
 */
using System.Collections.Generic;

namespace GhostWriter.Configuration
{
    internal sealed class IdeSettings
    {
        private List<GhostWriter.Ides.IdeEntry> ides = new List<GhostWriter.Ides.IdeEntry>();
        public List<GhostWriter.Ides.IdeEntry> Ides
        {
            get => ides;
            set => ides = value;
        }
    }
}
