/*
 * Keeps a list of IdeDefinition entries that starts empty, so Ides reads as an empty list, not
 * null, until assigned.
 */
using System.Collections.Generic;

namespace GhostWriter.Utilities
{
    internal sealed class IdeSettings
    {
        public List<GhostWriter.Core.IdeDefinition> Ides
        {
            get => ides;
            set => ides = value;
        }
        private List<GhostWriter.Core.IdeDefinition> ides = new List<GhostWriter.Core.IdeDefinition>();
    }
}
