/*
 * Pairs each IDE registry entry with whether it can be launched, and indexes those records by id
 * for lookup and for cycling to the next launchable IDE. The list is kept in its given order,
 * while the index is built once in the constructor, so later edits to the list don't reach
 * TryGetIde.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valdavo.GhostWriter.Core.Ides
{
    internal sealed class IdeAvailability
    {
        public IdeRegistry.IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}

namespace Valdavo.GhostWriter.Core.Models
{
    internal sealed class IdeCatalog
    {
        private readonly Dictionary<string, Valdavo.GhostWriter.Core.Ides.IdeAvailability> _ideIndex;
        private readonly List<Valdavo.GhostWriter.Core.Ides.IdeAvailability> _entries;

        public IdeCatalog(List<Valdavo.GhostWriter.Core.Ides.IdeAvailability>? entries)
        {
            _entries = entries ?? new List<Valdavo.GhostWriter.Core.Ides.IdeAvailability>();
            // Records with a null entry or id stay out of the index; of ids differing only in
            // case, the first in list order wins.
            _ideIndex = _entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<Valdavo.GhostWriter.Core.Ides.IdeAvailability> Entries => _entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string? ideId, out Valdavo.GhostWriter.Core.Ides.IdeAvailability? info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _ideIndex.TryGetValue(ideId, out info);
        }

        public string? GetNextIdeId(string? ideId)
        {
            if (Entries.Count == 0) return null;
            var currentIndex = Entries.FindIndex(i => string.Equals(i?.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (currentIndex < 0) currentIndex = -1;

            for (var step = 1; step <= Entries.Count; step++)
            {
                // An unknown id starts from -1, so step 1 reaches index 0. The loop wraps once and
                // ends on the current entry, returning it only if nothing else is available; e.g.
                // current 2 of 3 tries 0, 1, 2.
                var nextIndex = (currentIndex + step + Entries.Count) % Entries.Count;
                var candidate = Entries[nextIndex];
                if (candidate?.Entry != null && candidate.IsAvailable) return candidate.Entry.Id;
            }

            return null;
        }
    }
}
