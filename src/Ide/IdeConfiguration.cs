/*
 * Holds the configured IDE entries. The list starts empty rather than null.
 */
using System.Collections.Generic;

namespace GhostWriter.Ide
{
    internal sealed class IdeConfiguration
    {
        public List<IdeEntry> Ides { get; set; } = new List<IdeEntry>();
    }
}
