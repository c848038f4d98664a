using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.Properties.UCOMIEnumStringgetIsVisible.IdeDetectionReport
{
    internal sealed class IdeProbeReport
    {
        private readonly Dictionary<string, GhostWriter.Properties.IdeDetection.IdeProbeResult> _byId;
        private readonly List<GhostWriter.Properties.IdeDetection.IdeProbeResult> _entries;

        public IdeProbeReport(List<GhostWriter.Properties.IdeDetection.IdeProbeResult> entries)
        {
            // Keeps the caller's list itself, so later changes to it show in Entries but not in
            // the id map built below.
            _entries = entries ?? new List<GhostWriter.Properties.IdeDetection.IdeProbeResult>();

            // Build Id -> first entry map (case-insensitive)
            _byId = Entries
                .Where(static i => i?.Entry?.Id is not null)
                .GroupBy(static i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(static g => g.Key, static g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        // ReSharper disable once ConvertToAutoProperty
        public List<GhostWriter.Properties.IdeDetection.IdeProbeResult> Entries => _entries;

        // Any available IDEs?
        public bool HasAvailableIde => Entries.Any(static i => i.IsAvailable);

        public bool TryGetIde(string ideId, out GhostWriter.Properties.IdeDetection.IdeProbeResult info)
        {
            info = null;

            if (string.IsNullOrWhiteSpace(ideId))
                return false;

            // Lookup ignores case; with duplicate ids the first listed entry wins.
            return _byId.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0)
                return null;

            // A null Entry is skipped here, as the constructor skips such results. An
            // unknown id gives -1, so the scan starts at index 0.
            var currentIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (currentIndex < 0)
                currentIndex = -1;

            // Go forward: start at (currentIndex + 1) and wrap using modulo.
            // This handles all cases, including currentIndex == -1 or equals the last index.
            for (var step = 1; step <= Entries.Count; step++)
            {
                // Wraps around the list, e.g. with 4 entries and current index 3, step 1 gives 0.
                // The current entry is checked last, so it is returned only if nothing else is
                // available.
                var idx = (currentIndex + step + Entries.Count) % Entries.Count;
                var entry = Entries[idx];
                if (entry.IsAvailable && entry.Entry != null)
                    return entry.Entry.Id;
            }

            // No entry is available.
            return null;
        }
    }
}
