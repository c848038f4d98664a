/*
 * Holds a list of IDE availability records and answers lookups over it. The constructor indexes
 * the records by id, ignoring case, and TryGetIde reads that index. GetNextAvailableIdeId walks
 * the list in order, wrapping around, to find the next record marked available. Callers set every
 * IdeAvailability field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.Ides;

namespace GhostWriter
{
    internal sealed class IdeAvailability
    {
        public IdeEntry Entry
        {
            get;
            set;
        }
        public bool IsAvailable
        {
            get;
            set;
        }
        public string ResolvedExecutable
        {
            get;
            set;
        }
        public string Reason
        {
            get;
            set;
        }
    }

    internal sealed class IdeCatalog
    {
        /// <summary>
        /// Keys compare case-insensitively; if ids repeat, the first record in list order wins.
        /// </summary>
        private readonly Dictionary<string, IdeAvailability> _byId;
        private readonly List<IdeAvailability> _entries;

        public IdeCatalog(List<IdeAvailability> entries)
        {
            _entries = entries ?? new List<IdeAvailability>();
            _byId = Entries
                .Where(i => i != null && i.Entry != null && i.Entry.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => _entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId))
            {
                return false;
            }

            // The lookup ignores case, so "Code" finds a record with id "code".
            return _byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0)
            {
                return null;
            }

            int currentIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (currentIndex < 0)
            {
                // An unknown id starts the scan at index 0.
                currentIndex = -1;
            }

            for (int step = 1; step <= Entries.Count; step++)
            {
                // With 4 entries and current index 3, step 1 gives (3+1+4)%4 = 0. The last step
                // reaches the current entry itself, so a lone available entry returns its own id.
                int index = (currentIndex + step + Entries.Count) % Entries.Count;
                IdeAvailability info = Entries[index];
                if (info.IsAvailable && info.Entry != null)
                {
                    return info.Entry.Id;
                }
            }

            return null;
        }
    }
}
