/*
 * Holds IDE detection results as a list plus a case-insensitive id index, for lookup and for
 * cycling to the next available IDE. The index is built once in the constructor, so later changes
 * to the shared list do not reach it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.IdeConfig;

namespace GhostWriter.IdeDetection
{
    // Per-item info (includes detection results)
    internal sealed class IdeAvailability
    {
        public IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }

    // Loaded in-memory data for runtime usage
    internal sealed class IdeCatalog
    {
        private readonly List<IdeAvailability> entries;
        private readonly Dictionary<string, IdeAvailability> map;

        public IdeCatalog(List<IdeAvailability> entries)
        {
            this.entries = entries ?? new List<IdeAvailability>();
            // Null items and null ids are left out of the index; when ids differ only in case, the
            // first one in list order wins.
            this.map = this.entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => entries;

        public bool HasAvailableIde => entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            // Ignores case, because the index uses the same comparer.
            return this.map.TryGetValue(ideId, out info);
        }

        // Find the next available IDE after the given one, wrapping around
        public string GetNextAvailableIde(string ideId)
        {
            if (entries.Count == 0) return null;
            int idx = entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (idx < 0) idx = -1;
            // An unknown id gives -1, so the scan starts at index 0. A known id at index 2 of 4
            // checks 3, 0, 1, then itself last.
            for (int k = 1; k <= entries.Count; k++)
            {
                int x = (idx + k + entries.Count) % entries.Count;
                var e = entries[x];
                if (e.IsAvailable && e.Entry != null) return e.Entry.Id;
            }
            return null;
        }
    }
}
