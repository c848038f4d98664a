/*
 * Indexes IDE availability records by id and cycles through them to pick the next available one.
 * The lookup is built once in the constructor, while Entries keeps the passed list itself, so
 * later changes to that list reach HasAvailableIde and GetNextAvailableIdeId but not TryGetInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.Ides
{
    internal sealed class IdeRegistry
    {
        private readonly Dictionary<string, IdeAvailability> _byId;

        private readonly List<IdeAvailability> _entries;

        public IdeRegistry(List<IdeAvailability> entries)
        {
            _entries = entries ?? new List<IdeAvailability>();
            // Records with a null Entry or id are skipped; among ids differing only in case, the
            // first in list order wins.
            _byId = Entries.Where((IdeAvailability i) => i?.Entry?.Id != null)
                           .GroupBy((IdeAvailability i) => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                           .ToDictionary((IGrouping<string, IdeAvailability> g) => g.Key, (IGrouping<string, IdeAvailability> g) => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => _entries;

        public bool HasAvailableIde => Entries.Any((IdeAvailability i) => i.IsAvailable);

        public bool TryGetInfo(string ideId, out IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId))
            {
                return false;
            }

            return _byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0)
            {
                return null;
            }

            // A null Entry matches no id here.
            int num = Entries.FindIndex((IdeAvailability i) => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            // An unknown id leaves num at -1, so the scan starts from the first entry.
            if (num < 0)
            {
                num = -1;
            }

            for (int j = 1; j <= Entries.Count; j++)
            {
                // Adding Count keeps the index non-negative; with three entries and the current
                // one at 2, j=1 gives 0, and j=3 ends back at the current one.
                int index = (num + j + Entries.Count) % Entries.Count;
                IdeAvailability ideAvailability = Entries[index];
                if (ideAvailability.IsAvailable && ideAvailability.Entry != null)
                {
                    return ideAvailability.Entry.Id;
                }
            }

            return null;
        }
    }
}
