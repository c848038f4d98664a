using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.IdeResolution;
namespace GhostWriter.IdeTargets
{
    // Lightweight context describing an available IDE for post-install copy/launch
    // - Keeps data model simple and separate from the formatter UI entry type
    internal sealed class IdeTargetContext
    {
        /// <summary>
        /// Holds only the first entry per id, case-insensitive; entries with a null Entry or null
        /// id are left out, so TryGetIde cannot find them.
        /// </summary>
        private readonly Dictionary<string, IdeTargetInfo> _entriesById;
        private readonly List<IdeTargetInfo> _entries;


        // Initialize with the full list of available candidates for this target
        public IdeTargetContext(List<IdeTargetInfo> entries)
        {
            // keep a reference to the underlying list
            _entries = entries ?? new List<IdeTargetInfo>();
            // Build a lookup table by Id with case-insensitive comparison
            this._entriesById = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        // All entries available for this IDE target (resolved or not)
        public List<IdeTargetInfo> Entries => this._entries;

        // Quick convenience: is there any IDE that we can copy to?
        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        // Try to get a specific IDE entry by Id
        public bool TryGetIde(string ideId, out IdeTargetInfo info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _entriesById.TryGetValue(ideId, out info);
        }

        // Simple round-robin selector returning the next available IDE Id
        public string GetNextAvailableIdeId(string ideId)
        {
            // With no entries there is nothing to rotate through, which also keeps the modulo
            // below from dividing by zero.
            if (Entries.Count == 0) return null;
            // An id that is not in the list, or a null id, yields -1, so the scan starts at index
            // 0.
            int start = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (start < 0) start = -1;
            for (int step = 1; step <= Entries.Count; step++)
            {
                // Example with 3 entries and start 2: steps 1, 2, 3 visit indexes 0, 1, 2, so the
                // current entry is checked last and is returned only if it is the only one
                // available.
                var idx = (start + step + Entries.Count) % Entries.Count;
                var candidate = Entries[idx];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }
            // Reached when no entry is available.
            return null;
        }
    }
}
