using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GhostWriter.Ide.Detection;

namespace GhostWriter.Ide
{
    sealed class IdeCatalog
    {
        private readonly List<IdeInfo> _entries;
        private readonly Dictionary<string, IdeInfo> _entriesById;

        public IdeCatalog(List<IdeInfo> entries)
        {
            _entries = entries ?? new List<IdeInfo>();
            // Duplicate ids differing only in case collapse to the first in list order; entries
            // with a null Id are left out.
            _entriesById = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeInfo> Entries => _entries;
        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        /// <summary>Find entry by id, or null if not found or id null/empty.</summary>
        public bool TryGetIde(string ideId, out IdeInfo info)
        {
            info = null;
            // Blank or whitespace ids are rejected before lookup, since a null key would throw.
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _entriesById.TryGetValue(ideId, out info);
        }

        /// <summary>
        /// Given an ide id (may be null), return the id of the next available ide in list order
        /// after the given one, wrapping around; the given ide itself is checked last.
        /// Returns null if none is available.
        /// </summary>
        public string NextAvailableIde(string ideId)
        {
            if (Entries.Count == 0) return null;
            // FindIndex returns -1 when no id matches, so the loop then starts at index 0.
            int startIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (startIndex < 0) startIndex = -1;
            // iterate up to Count times starting at next index
            for (int offset = 1; offset <= Entries.Count; offset++)
            {
                // Adding Count keeps the sum non-negative; with three entries and start 2, offsets
                // 1..3 visit 0, 1, 2.
                int idx = (startIndex + offset + Entries.Count) % Entries.Count;
                var candidate = Entries[idx];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }
            return null;
        }
    }
}
