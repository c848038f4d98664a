/*
 * Indexes availability records for case-insensitive lookup by entry id, and finds the next
 * available id in list order, wrapping around. The lookup is built once in the constructor, so
 * records added to Entries later are found by the cycling search but not by TryGetIde.
 */
using System.Collections.Generic;
using System.Linq;
using GhostWriter.Ides;

namespace GhostWriter.Ides.Selection {
    internal sealed class IdeAvailabilityCatalog {
        private readonly Dictionary<string, IdeAvailability> _byId;

        private readonly List<IdeAvailability>
            _entries;

        /// <summary>
        /// Records with a null entry or null id are left out of the lookup; when ids differ only in
        /// case, the first in list order wins.
        /// </summary>
        public IdeAvailabilityCatalog(List<IdeAvailability> entries) {
            _entries = entries ?? new List<IdeAvailability>();
            _byId = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, System.StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), System.StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => _entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out IdeAvailability info) {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId) {
            if (Entries.Count == 0) return null;
            int currentIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, System.StringComparison.OrdinalIgnoreCase));
            if (currentIndex < 0) currentIndex = -1;
            // An unknown or null id gives index -1, so the scan starts at 0; a match at index 2 of
            // 4 checks 3, 0, 1, then itself last.
            for (int i = 1; i <= Entries.Count; i++) {
                int idx = (currentIndex + i + Entries.Count) % Entries.Count;
                var en = Entries[idx];
                if (en.IsAvailable && en.Entry != null) return en.Entry.Id;
            }
            // Reached when no record is available, or every available one has a null entry.
            return null;
        }
    }
}
