/*
 * Indexes IDE availability records by entry Id, ignoring case, and picks the next available IDE in
 * circular list order. The constructor keeps the given list as-is for ordered scans and builds a
 * dictionary from it for lookups by Id. TryGetInfo uses the dictionary, while
 * GetNextAvailableIdeId walks the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.Properties.GetTargetTypesetRenewalTime;

namespace GhostWriter.Properties.SetHostExecutionContextIDispatch
{
    internal sealed class IdeAvailabilityIndex
    {
        private readonly Dictionary<string, IdeAvailabilityInfo> infoById;
        private readonly List<IdeAvailabilityInfo> entryList;

        public IdeAvailabilityIndex(List<IdeAvailabilityInfo> entries)
        {
            entryList = entries ?? new List<IdeAvailabilityInfo>();
            // When Ids collide ignoring case, the earliest record wins. Records with a null Entry
            // or Id stay in Entries but cannot be found by Id.
            infoById = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailabilityInfo> Entries => entryList;
        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetInfo(string ideId, out IdeAvailabilityInfo info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return infoById.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;
            var index = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            // An unknown or null Id leaves index at -1, so the scan begins at position 0.
            if (index < 0) index = -1;
            // The offset reaches Count, so the starting entry is checked last. For example, with 3
            // entries and index 1, the order is 2, 0, 1, and the given IDE is returned if it is
            // the only available one.
            for (var offset = 1; offset <= Entries.Count; offset++)
            {
                var candidateIndex = (index + offset + Entries.Count) % Entries.Count;
                var candidate = Entries[candidateIndex];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }

            return null;
        }
    }
}
