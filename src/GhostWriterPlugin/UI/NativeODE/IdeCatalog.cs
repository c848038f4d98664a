/*
 * Wraps a list of IdeAvailability records for case-insensitive lookup by Entry.Id and for cycling
 * to the next available entry in list order. The lookup dictionary is built once in the
 * constructor, so later changes to Entries reach GetNextAvailableIdeId but not TryGetIde.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GhostWriterPlugin.Core;

namespace GhostWriterPlugin.UI.NativeODE {
    internal sealed class IdeCatalog {
        private readonly Dictionary<string, IdeAvailability> _byId;
        private readonly List<IdeAvailability> _entries;

        public IdeCatalog(List<IdeAvailability> entries) {
            _entries = entries ?? new List<IdeAvailability>();
            // Skips null records and null ids; when ids repeat ignoring case, the first one in
            // list order wins.
            _byId = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeAvailability> Entries => _entries;
        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        public bool TryGetIde(string ideId, out IdeAvailability info) {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId) {
            if (Entries.Count == 0) return null;
            int current = Entries.FindIndex(i => string.Equals(i?.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (current < 0) current = -1;
            // An unknown id leaves current at -1, so the scan starts at index 0. With 3 entries
            // and current 2, it checks indices 0, 1 and then 2, so it returns the current entry
            // itself only when nothing else is available.
            for (int step = 1; step <= Entries.Count; step++) {
                int index = (current + step + Entries.Count) % Entries.Count;
                IdeAvailability candidate = Entries[index];
                if (candidate?.Entry != null && candidate.IsAvailable) return candidate.Entry.Id;
            }
            return null;
        }
    }
}
