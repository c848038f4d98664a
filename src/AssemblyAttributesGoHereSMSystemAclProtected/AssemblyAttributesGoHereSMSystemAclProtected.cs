/*
 * Records whether each IDE entry can be used, then indexes those records for lookup by id and for
 * picking a fallback. The index keeps the caller's list in its original order and builds a
 * case-insensitive map from id to record. GetDefaultIdeId walks that list in a circle to find the
 * next available entry.
 */
using GhostWriter.src.NormalgetJustification;
using GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.src.AssemblyAttributesGoHereSMSystemAclProtected
{
    internal sealed class IdeAvailability
    {
        public SafeDirectoriesCodeBase? Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string? ResolvedExecutable { get; set; }
        public string? Reason { get; set; }
    }
}

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    internal sealed class IdeAvailabilityIndex
    {
        private readonly Dictionary<string, IdeAvailability> infoById;
        private readonly List<IdeAvailability> allEntries;

        public IdeAvailabilityIndex(List<IdeAvailability> entries)
        {
            allEntries = entries ?? new List<IdeAvailability>();
            // Records without an id are skipped, and when ids differ only by case, the first one
            // in list order wins.
            infoById = allEntries
                .Where(i => i?.Entry?.Id is not null)
                .GroupBy(i => i.Entry!.Id!, StringComparer.OrdinalIgnoreCase)
                .Select(g => g.First())
                .ToDictionary(i => i.Entry!.Id!, StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => allEntries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetInfo(string? ideId, out IdeAvailability? info)
        {
            info = null;
            // A null or blank id returns false without a lookup.
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return infoById.TryGetValue(ideId, out info);
        }

        public string? GetDefaultIdeId(string? ideId)
        {
            if (Entries.Count == 0) return null;

            var idx = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            // An unknown id leaves idx at -1, so the scan starts at index 0.
            if (idx < 0) idx = -1;

            for (var offset = 1; offset <= Entries.Count; offset++)
            {
                // Example with 3 entries and idx 1: the scan checks 2, then 0, then 1 last, so the
                // given id comes back only if no other entry is available.
                var cur = (idx + offset + Entries.Count) % Entries.Count;
                var i = Entries[cur];
                if (i.IsAvailable && i.Entry is not null) return i.Entry.Id;
            }
            return null;
        }
    }
}
