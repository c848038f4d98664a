/*
 * Indexes IDE availability entries by id, ignoring case, and answers lookups and "next available"
 * queries over them. The constructor builds the lookup once, so entries added to the list later
 * are seen by Entries but not by TryGetIde.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.Ide;

namespace GhostWriter.src.core
{
    internal sealed class IdeRegistry
    {
        private readonly Dictionary<string, IdeAvailability> entriesById;
        private readonly List<IdeAvailability> allEntries;

        public IdeRegistry(List<IdeAvailability> entries)
        {
            allEntries = entries ?? new List<IdeAvailability>();
            // Items with a null entry or null id are left out. When ids differ only in case, the
            // first one in list order wins.
            entriesById = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries
        {
            get { return allEntries; }
        }

        public bool HasAvailableIde
        {
            get { return Entries.Any(i => i.IsAvailable); }
        }

        public bool TryGetIde(string ideId, out IdeAvailability info)
        {
            info = null;
            // A null or blank id returns false without touching the dictionary.
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return entriesById.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;
            int currentIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            // An unknown or null id leaves the index at -1, so the scan starts at the first entry.
            if (currentIndex < 0) currentIndex = -1;

            for (int offset = 1; offset <= Entries.Count; offset++)
            {
                // With 3 entries and a current index of 2, offsets 1 to 3 visit indexes 0, 1 and
                // 2. The current entry comes last, so it is returned only if no other entry is
                // available.
                int nextIndex = (currentIndex + offset + Entries.Count) % Entries.Count;
                var candidate = Entries[nextIndex];
                if (!candidate.IsAvailable || candidate.Entry == null) continue;
                return candidate.Entry.Id;
            }

            // This is reached when no entry is available or every available item lacks an entry.
            return null;
        }
    }
}
