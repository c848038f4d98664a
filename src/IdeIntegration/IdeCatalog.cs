/*
 * Keeps a list of IDE records and builds a case-insensitive id index from it once, at
 * construction. Callers use it to check whether any IDE is available, to look one up by id, and to
 * pick the next available IDE after a given one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriter.Properties.IdeModels;

namespace GhostWriter.IdeIntegration
{
    /// <summary>Catalog of configured IDEs with lookup by id. Pure data layer.</summary>
    internal sealed class IdeCatalog
    {
        private readonly Dictionary<string, IdeInfo> _byId;
        private readonly List<IdeInfo> _entries;

        public IdeCatalog(List<IdeInfo> entries)
        {
            _entries = entries ?? new List<IdeInfo>();
            // Records with a null Entry or a null Id are skipped. When ids differ only in case,
            // the first record wins, so "Code" then "code" keeps "Code".
            _byId = Entries.Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeInfo> Entries { get { return _entries; } }

        public bool HasAvailableIde { get { return Entries.Any(i => i.IsAvailable); } }

        public bool TryGetIde(string ideId, out IdeInfo info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _byId.TryGetValue(ideId, out info);
        }

        public string GetPreferredIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;

            var startIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (startIndex < 0) startIndex = -1;

            for (var step = 1; step <= Entries.Count; step++)
            {
                // The search starts at the entry after the given id, wraps around and checks the
                // given entry last. An unknown id starts the search at index 0. With three entries
                // and the id at index 1, the order is 2, 0, 1.
                var index = (startIndex + step + Entries.Count) % Entries.Count;
                var entry = Entries[index];
                if (entry.IsAvailable && entry.Entry != null) return entry.Entry.Id;
            }

            return null;
        }
    }
}
