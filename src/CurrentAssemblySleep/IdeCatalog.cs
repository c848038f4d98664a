using GhostWriter.src.eventMessageControlCHooker;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.src.CurrentAssemblySleep
{
    /// <summary>
    /// Holds the resolved IDE catalog and exposes lookup by IDE identifier.
    /// </summary>
    internal sealed class IdeCatalog
    {
        private readonly Dictionary<string, IdeCatalogEntry> _entriesById;
        private readonly List<IdeCatalogEntry> _entries;

        /// <summary>Gets the list of all available IDE catalog entries.</summary>
        public List<IdeCatalogEntry> Entries => _entries;

        /// <summary>Gets whether any available IDE is installed on the system.</summary>
        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public IdeCatalog(List<IdeCatalogEntry> entries)
        {
            _entries = entries ?? new List<IdeCatalogEntry>();

            // Entries with a null Entry or Id are left out of lookup. Ids that differ only in case
            // collapse to the first entry in list order.
            _entriesById = Entries
                .Where(static i => i?.Entry?.Id != null)
                .GroupBy(static i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(static g => g.Key, static g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Retrieves the catalog entry matching the specified IDE identifier.
        /// </summary>
        public bool TryGetIde(string ideId, out IdeCatalogEntry info)
        {
            info = null;
            // Null or blank ids always miss.
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _entriesById.TryGetValue(ideId, out info);
        }

        /// <summary>
        /// Gets the next available IDE identifier after the specified ID, wrapping around the list.
        /// Returns the specified ID itself if it is the only available IDE, or null if no IDE is installed.
        /// </summary>
        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;

            // Like the constructor, this tolerates entries with a null Entry, and
            // matches case-insensitively, the same as the lookup.
            var activeIndex = Entries.FindIndex(i =>
                string.Equals(i?.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            // When the id is not found, the scan starts at index 0. Offsets run up to Count, so
            // the current entry itself is checked last.
            if (activeIndex < 0) activeIndex = -1;

            for (int offset = 1; offset <= Entries.Count; offset++)
            {
                // Adding Count keeps the sum non-negative, so the modulo is never negative; with 4
                // entries and activeIndex -1, offset 1 gives index 0.
                var nextIndex = (activeIndex + offset + Entries.Count) % Entries.Count;
                var candidate = Entries[nextIndex];
                if (candidate?.Entry != null && candidate.IsAvailable)
                    return candidate.Entry.Id;
            }

            return null;
        }
    }
}
