/*
 * Wraps a list of detected IDEs, indexes them by id ignoring case, and answers id lookups and
 * cyclic selection of the next available IDE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.Ide;
namespace GhostWriter
{
    /// <summary>
    /// Encapsulates results of the IDE detection routine.
    /// </summary>
    internal sealed class IdeDetectionResult
    {
        private readonly List<IdeInfo> entries;
        private readonly Dictionary<string, IdeInfo> entriesById;

        public IdeDetectionResult(List<IdeInfo> entries)
        {
            this.entries = entries ?? new List<IdeInfo>();
            // Items without an entry or id stay out of the index; ids repeated ignoring case keep
            // their first item, so ToDictionary sees no duplicate key.
            entriesById = this.entries
                .Where(info => info?.Entry?.Id is not null)
                .GroupBy(info => info.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(group => group.Key, group => group.First(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the same list, so later changes to it do not reach the id index.
        /// </summary>
        public List<IdeInfo> Entries => entries;

        public bool HasAvailableIde => entries.Any(info => info.IsAvailable);

        public bool TryGetIde(string ideId, out IdeInfo info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return entriesById.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (entries.Count == 0) return null;

            int currentIndex = entries.FindIndex(info => string.Equals(info.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (currentIndex < 0) currentIndex = -1;

            for (int step = 1; step <= entries.Count; step++)
            {
                // With 3 entries and current index 1, steps visit 2, 0, then 1, so the current IDE
                // comes last; an unknown id starts at -1 and visits 0, 1, 2.
                int index = (currentIndex + step + entries.Count) % entries.Count;
                IdeInfo candidate = entries[index];
                if (!candidate.IsAvailable || candidate.Entry == null)
                {
                    continue;
                }

                return candidate.Entry.Id;
            }

            return null;
        }
    }
}
