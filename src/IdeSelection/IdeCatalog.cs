/*
 * Indexes a list of IDE availability records so callers can look one up by id, ignoring case, or
 * cycle to the next available IDE in list order. The constructor keeps the caller's list as is,
 * substituting an empty list for null, and builds the id dictionary once from it. Later changes to
 * that list therefore show up in Entries and GetNextAvailableIdeId but not in TryGetIde.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;

namespace GhostWriter.IdeSelection
{
    internal sealed class IdeCatalog
    {
        private readonly Dictionary<string, GhostWriter.Services.IdeAvailability> _byId;
        private readonly List<GhostWriter.Services.IdeAvailability> _entries;

        public IdeCatalog(List<GhostWriter.Services.IdeAvailability> entries)
        {
            _entries = entries ??
                new List<GhostWriter.Services.IdeAvailability>();
            // Records with a null entry or id are skipped, and ids differing only in case collapse
            // to the first one in list order.
            _byId = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<GhostWriter.Services.IdeAvailability> Entries =>
            _entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(
            string ideId,
            out GhostWriter.Services.IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;

            var idx = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (idx < 0) idx = -1;

            for (var step = 1; step <= Entries.Count; step++)
            {
                // With three entries, an unknown id gives idx -1, so the scan starts at index 0;
                // idx 2 tries 0, 1, then 2 itself, so the current IDE is returned if it is the
                // only one available.
                var next = (idx + step + Entries.Count) % Entries.Count;
                var candidate = Entries[next];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }

            return null;
        }
    }
}
