/*
 * Holds the configured IDE entries, starting as an empty list.
 */
using System.Collections.Generic;
using GhostWriter.Ide;
namespace GhostWriter.Settings.Models
{
    internal sealed class IdeConfig
    {
        public List<IdeEntry> Ides { get; set; } = new List<IdeEntry>();
    }
}
