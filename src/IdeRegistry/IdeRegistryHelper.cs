/*
 * Indexes editor availability records by id, ignoring case, for lookup, and cycles forward through
 * the list in its given order to pick the next available editor, wrapping at the end. A null list
 * becomes empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.src.IdeRegistry
{
    /// <summary>
    /// Lookup helper over the detected code editors and their availability.
    /// </summary>
    internal sealed class IdeRegistryHelper
    {
        private readonly Dictionary<string, IdeAvailability> _entriesById;
        private readonly List<IdeAvailability> _entries;

        public IdeRegistryHelper(List<IdeAvailability> entries)
        {
            _entries = entries ?? new List<IdeAvailability>();
            // Relies on _entries being set first; records with a null entry or id are skipped, and
            // among ids differing only by case the earliest record wins.
            _entriesById = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => _entries;
        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        /// <summary>
        /// Attempts to retrieve IDE information by identifier.
        /// </summary>
        public bool TryGetIde(string ideId, out IdeAvailability info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId))
                return false;
            return _entriesById.TryGetValue(ideId, out info);
        }

        /// <summary>
        /// Returns the identifier of the next available IDE, given the currently selected one.
        /// </summary>
        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0)
                return null;

            // An unmatched or null id yields -1, so the scan below starts at index 0.
            int index = Entries.FindIndex(i =>
                string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));

            if (index < 0)
                index = -1;

            for (int n = 1; n <= Entries.Count; n++)
            {
                // With 3 entries and index 2, n gives 0, 1, then 2, so the current editor is
                // returned only if no other is available.
                int idx = (index + n + Entries.Count) % Entries.Count;
                var candidate = Entries[idx];
                if (candidate.IsAvailable && candidate.Entry != null)
                    return candidate.Entry.Id;
            }

            // Reached when no entry is both available and has an entry.
            return null;
        }

    }
}
