using System.Collections.Generic;

namespace GhostWriter.Ide
{
    internal sealed class IdeConfiguration
    {
        /// <summary>
        /// Starts as an empty list, so a configuration without editors still gives a list that can
        /// be iterated.
        /// </summary>
        public List<GhostWriter.src.ui.process.IdeEntry> Ides { get; set; } = new List<GhostWriter.src.ui.process.IdeEntry>();
    }
}
