/*
 * indexes editor availability records by id, ignoring case, to answer lookups and which available
 * editor follows a given one. the lookup is built once from the list passed in, so later changes
 * to Entries reach the cycling and HasAvailableIde but not TryGetIde.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;

namespace GhostWriter.Ide
{
    internal sealed class IdeCatalog
    {
        private readonly Dictionary<string, IdeAvailability> _byId;
        private readonly List<IdeAvailability> _entries;

        public IdeCatalog(List<IdeAvailability> entries)
        {
            _entries = entries ?? new List<IdeAvailability>();
            // records with a null entry, definition or id are skipped; among ids differing only in
            // case the earliest record wins, so ToDictionary never sees a duplicate key.
            _byId = _entries
                .Where(i => i?.Entry?.Id is not null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .Select(g => g.First())
                .ToDictionary(i => i.Entry.Id, i => i, StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => _entries;
        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _byId.TryGetValue(ideId, out info);
        }

        // pick first available right after current (wrap-around); else null
        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;
            int start = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (start < 0) start = -1;
            for (int step = 1; step <= Entries.Count; step++)
            {
                // an unknown id gives start -1, so the scan begins at index 0; e.g. with 3 entries
                // and start 2, steps visit 0, 1, 2, so the current editor is tried last and
                // returned only if it alone is available.
                int idx = (start + step + Entries.Count) % Entries.Count;
                var cand = Entries[idx];
                if (cand.IsAvailable && cand.Entry != null) return cand.Entry.Id;
            }
            return null;
        }
    }
}
