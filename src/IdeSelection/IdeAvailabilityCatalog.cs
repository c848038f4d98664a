/*
 * Wraps a list of availability results for lookup by Id and for cycling to the next available one.
 * The Id index is built once in the constructor, so later changes to the list are seen by
 * HasAvailableIde and GetNextAvailableIdeId but not by TryGet.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace GhostWriter.IdeSelection
{
    internal sealed class IdeAvailabilityCatalog
    {
        private readonly Dictionary<string, IdeAvailability> _byId;
        private readonly List<IdeAvailability> _entries;

        public IdeAvailabilityCatalog(List<IdeAvailability> entries)
        {
            _entries = entries ?? new List<IdeAvailability>();
            // If several Ids differ only by case, the first in list order wins.
            _byId = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => _entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGet(string ideId, out IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;
            var currentIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (currentIndex < 0) currentIndex = -1;

            for (int offset = 1; offset <= Entries.Count; offset++)
            {
                // With 3 entries and a current index of 1, this checks indexes 2, 0 and then 1, so
                // the current entry comes last. An unknown id (-1) starts the scan at 0.
                int index = (currentIndex + offset + Entries.Count) % Entries.Count;
                IdeAvailability info = Entries[index];
                if (info.IsAvailable && info.Entry != null) return info.Entry.Id;
            }
            return null;
        }
    }
}
