/*
 * Wraps a list of availability records, indexing them by entry Id without regard to case and
 * cycling through the list to find the next available IDE after a given one. The list is held by
 * reference, so later changes show in Entries and HasAvailableIde but not in the Id index, which
 * is built once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement
{
    internal sealed class IdeAvailabilityRegistry
    {
        private readonly Dictionary<string, ConcurrentQueuegetMemberCount.IdeAvailabilityInfo> _entriesById;
        private readonly List<ConcurrentQueuegetMemberCount.IdeAvailabilityInfo> _entries;

        public IdeAvailabilityRegistry(List<ConcurrentQueuegetMemberCount.IdeAvailabilityInfo> entries)
        {
            _entries = entries ?? new List<ConcurrentQueuegetMemberCount.IdeAvailabilityInfo>();
            // Records lacking an entry or Id are left out; among Ids differing only in case, the
            // first in list order is kept.
            _entriesById = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<ConcurrentQueuegetMemberCount.IdeAvailabilityInfo> Entries => _entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetInfo(string ideId, out ConcurrentQueuegetMemberCount.IdeAvailabilityInfo info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _entriesById.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;
            var selectedIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (selectedIndex < 0) selectedIndex = -1;

            for (int step = 1; step <= Entries.Count; step++)
            {
                // With 3 entries and the given Id at index 2, steps check 0, 1, then 2, so the
                // given entry comes last; an unknown Id starts the scan from 0.
                int nextIndex = (selectedIndex + step + Entries.Count) % Entries.Count;
                var candidate = Entries[nextIndex];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }

            return null;
        }
    }
}
