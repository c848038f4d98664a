/*
 * Wraps a list of IDE availability results. It looks them up by IDE id, ignoring case, and picks
 * the next usable IDE after a given one, wrapping around the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using GhostWriter.Ide;

namespace GhostWriter
{
    internal sealed class IdeRegistry
    {
        private readonly Dictionary<string, IdeAvailability>
            byId;
        private readonly List<IdeAvailability> entries;

        public IdeRegistry(List<IdeAvailability> entries)
        {
            this.entries = entries ?? new List<IdeAvailability>();
            // Items with a null entry or null id are left out. When ids repeat ignoring case, the
            // first one in list order wins.
            byId = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries
        {
            get { return entries; }
        }

        public bool HasAvailableIde
        {
            get { return Entries.Any(i => i.IsAvailable); }
        }
        public bool TryGetEntry(string ideId, out IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return byId.TryGetValue(ideId, out info);
        }
        public string GetNextAvailableIdeId(string ideId)
        {
            // An unknown id and an empty list both give -1, so the search starts at index 0.
            int bz_start = Entries.Count == 0
                ? -1
                : Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (bz_start < 0) bz_start = -1;
            for (int step = 1; step <= Entries.Count; step++)
            {
                // For example, with 3 entries and a start of 1, the steps visit indices 2, 0 and
                // 1, so the given IDE itself is checked last.
                int idx = (bz_start + step + Entries.Count) % Entries.Count;
                var i = Entries[idx];
                if (i.IsAvailable && i.Entry != null)
                    return i.Entry.Id;
            }
            return null;
        }
    }
}
