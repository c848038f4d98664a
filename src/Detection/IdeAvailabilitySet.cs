/*
 * Wraps a list of availability records with a case-insensitive id lookup and a wrap-around search
 * for the next available IDE. The constructor builds the lookup once, so later changes to Entries
 * do not reach TryGet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.Detection
{
    internal sealed class IdeAvailabilitySet
    {
        private readonly Dictionary<string, GhostWriter.IdeAvailability> byId;
        private readonly List<GhostWriter.IdeAvailability> entries;
        public IdeAvailabilitySet(List<GhostWriter.IdeAvailability> entries)
        {
            this.entries = entries ?? new List<GhostWriter.IdeAvailability>();
            // When ids differ only in case, the first record wins, and records with a null Entry
            // or Id stay out of the lookup.
            byId = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<GhostWriter.IdeAvailability> Entries => entries;

        public bool HasAvailableIde =>
            Entries.Any(i => i.IsAvailable);

        /// <summary>
        /// A blank id returns false without a lookup, and matching ignores case.
        /// </summary>
        public bool TryGet(string ideId, out GhostWriter.IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;

            // Entries with a null Entry are skipped here and in the loop below.
            int start = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (start < 0) start = -1;

            // The scan starts after ideId's position and wraps around. With 3 entries and start 1,
            // it checks 2, 0, then 1 itself last. An unknown id gives start -1, so the scan runs
            // from index 0.
            for (int offset = 1; offset <= Entries.Count; offset++)
            {
                int idx = (start + offset + Entries.Count) % Entries.Count;
                var item = Entries[idx];
                if (item.IsAvailable && item.Entry != null)
                    return item.Entry.Id;
            }

            // Reached when no entry is both available and has an Entry.
            return null;
        }
    }
}
