/*
 * Wraps a list of IDE availability entries, adding a case-insensitive lookup by definition id and
 * a round-robin search for the next available IDE. The id index is built once in the constructor,
 * so later edits to the shared list show up in Entries, HasAvailableIde and GetNextAvailableIdeId
 * but not in TryGetIde.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.src.Ide.Models;

namespace GhostWriter.src.Ide.Services
{
    internal sealed class IdeAvailabilitySet
    {
        private readonly Dictionary<string, IdeAvailability> availabilityById;
        private readonly List<IdeAvailability> entryList;

        public IdeAvailabilitySet(List<IdeAvailability> entries)
        {
            entryList = entries ?? new List<IdeAvailability>();

            // Entries that are null or lack a definition id are left out, and ids differing only
            // by case keep the first occurrence.
            availabilityById = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(
                    g => g.Key,
                    g => g.First(),
                    StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => entryList;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return availabilityById.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;

            var setIdx = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            // An unknown or null id gives -1, so the scan below starts at index 0.
            if (setIdx < 0) setIdx = -1;

            for (var step = 1; step <= Entries.Count; step++)
            {
                // Adding Count keeps the index non-negative; with three entries and the current at
                // 1, it checks 2, 0, then 1, so the current IDE is returned last if nothing else
                // is available.
                var idx = (setIdx + step + Entries.Count) % Entries.Count;
                var candidate = Entries[idx];
                if (candidate.IsAvailable && candidate.Entry != null)
                    return candidate.Entry.Id;
            }

            return null;
        }
    }
}
