/*
 * Wraps a list of detection results and adds a case-insensitive index by IDE id. It supports
 * lookup by id and round-robin selection of the next available IDE. A null list becomes an empty
 * one. Results without an Entry or Id stay in the list but are left out of the index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.src.IdeConfiguration;
using GhostWriter.src.IdeDetection;

namespace GhostWriter.src.IdeServices
{
    /// <summary>
    /// Holds the detected external IDEs and looks them up by id.
    /// </summary>
    internal sealed class IdeRegistry
    {
        private readonly Dictionary<string, IdeDetection.IdeDetectionResult> entriesById;
        private readonly List<IdeDetection.IdeDetectionResult> entries;

        public IdeRegistry(List<IdeDetection.IdeDetectionResult> entries)
        {
            this.entries = entries ?? new List<IdeDetection.IdeDetectionResult>();
            // Ids differing only by case fall into one group, and the first result in list order
            // wins. For example, "code" before "Code" keeps the first.
            entriesById = Entries
                .Where(e => e?.Entry?.Id != null)
                .GroupBy(e => e.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(
                    g => g.Key,
                    g => g.First(),
                    StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeDetection.IdeDetectionResult> Entries => entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out IdeDetection.IdeDetectionResult info)
        {
            info = null;
            // Blank ids return false early, so a null key never reaches the dictionary lookup.
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return entriesById.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;

            var index = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (index < 0) index = -1;

            for (int offset = 1; offset <= Entries.Count; offset++)
            {
                // With 3 entries and the current id at index 1, this checks 2, 0, then 1. The
                // current IDE comes last, so it is returned only if no other is available. An
                // unknown id starts the scan at index 0.
                int idx = (index + offset + Entries.Count) % Entries.Count;
                var candidate = Entries[idx];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }

            // This is reached only when no entry is both available and has an Entry.
            return null;
        }
    }
}
