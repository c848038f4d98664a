/*
 * Indexes a list of IDE status records so they can be looked up by entry id and cycled to the next
 * available one. The constructor keeps the given list, or an empty one when null. It builds the
 * case-insensitive id dictionary from that list once, so later edits made through Entries do not
 * reach TryGetIde. HasAvailableIde and GetNextAvailableIdeId scan the list in its current order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.Ides;

namespace GhostWriter.Common
{
    internal sealed class IdeCatalog
    {
        private readonly Dictionary<string, GhostWriter.Ides.IdeStatus> byId;

        private readonly List<GhostWriter.Ides.IdeStatus> entries;

        public IdeCatalog(List<GhostWriter.Ides.IdeStatus> entries)
        {
            this.entries = entries ?? new List<GhostWriter.Ides.IdeStatus>();

             // Records with a null status, entry or id are skipped. Ids that differ only in case
             // are grouped, and the first record in list order wins.
             byId = Entries
                 .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)

                 .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<GhostWriter.Ides.IdeStatus> Entries => entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out GhostWriter.Ides.IdeStatus info)
        {
            info = null;
            // Null, empty or whitespace ids return false with info left null; any other id is
            // matched ignoring case.
            if (string.IsNullOrWhiteSpace(ideId))
            {
                return false;
            }

            return byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
              if (Entries.Count == 0)
             {
                 return null;
             }

             var currentIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
             // An id that is not found leaves -1, so the scan below starts at index 0.
             if (currentIndex < 0)
             {
                 currentIndex = -1;
             }

            for (var offset = 1; offset <= Entries.Count; offset++)
             {
                 // Adding Count keeps the sum non-negative before the modulo. With 3 entries and
                 // current index 2, offset 1 gives (2+1+3)%3 = 0 and wraps to the start. Offset
                 // Count reaches the current entry last, so it is returned only when no other
                 // entry is available.
                 var index = (currentIndex + offset + Entries.Count) % Entries.Count;
                 var candidate = Entries[index];
                 if (candidate.IsAvailable && candidate.Entry != null)
                 {
                     return candidate.Entry.Id;
                 }
             }

            return null;
        }
    }
}
