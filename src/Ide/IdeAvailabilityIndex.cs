/*
 * Indexes IDE records for case-insensitive lookup by entry id, and picks the next available IDE
 * after a given one in list order. The list is kept as given; the dictionary only serves lookups.
 */
using GhostWriter.Ide;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.src.Ide
{
    internal sealed class IdeAvailabilityIndex
    {
        private readonly Dictionary<string, IdeInfo> _index;
        private readonly List<IdeInfo> _entries;

        public IdeAvailabilityIndex(List<IdeInfo> entries)
        {
            _entries = entries ?? new List<IdeInfo>();
            // Records with a null entry or id are left out, and among ids differing only in case
            // the first in list order wins, so ToDictionary never meets a duplicate key.
            _index = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .Select(g => g.First())
                .ToDictionary(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeInfo> Entries => _entries;
        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out IdeInfo info)
        {
            if (string.IsNullOrWhiteSpace(ideId)) { info = null; return false; }
            return _index.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;
            int startIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (startIndex < 0) startIndex = -1;

            for (int step = 1; step <= Entries.Count; step++)
            {
                // Walks forward cyclically and checks the start entry last; an unknown id starts
                // from -1, so the walk begins at index 0. With 3 entries and start 2, step 1 gives
                // (2+1+3)%3 = 0.
                int idx = (startIndex + step + Entries.Count) % Entries.Count;
                var candidate = Entries[idx];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }
            return null;
        }
    }
}
