/*
 * Looks up IDE entries by id, ignoring case, and cycles through them in list order to find the
 * next available one after a given id.
 */
using GhostWriter.Ide;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IdeManagement;

internal sealed class IdeManager
{
    private readonly Dictionary<string, IdeInfo> _map;
    private readonly List<IdeInfo> _entries;

    public IdeManager(List<IdeInfo> entries)
    {
        _entries = entries ?? new List<IdeInfo>();
        // Null entries or ids are skipped; among ids equal ignoring case, the first listed wins.
        _map = _entries
            .Where(i => i?.Entry?.Id != null)
            .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
    }

    public List<IdeInfo> Entries => _entries;

    public bool HasAvailableIde => _entries.Any(i => i.IsAvailable);

    public bool TryGetIde(string ideId, out IdeInfo info)
    {
        info = null;
        if (string.IsNullOrWhiteSpace(ideId)) return false;
        return _map.TryGetValue(ideId, out info);
    }

    public string GetNextAvailableIdeId(string ideId)
    {
        if (_entries.Count == 0) return null;

        // An unknown id gives -1, so the scan starts at index 0.
        int currentIndex = _entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
        if (currentIndex < 0) currentIndex = -1;

        for (int step = 1; step <= _entries.Count; step++)
        {
            // With 3 entries and current index 2, step 1 gives (2+1+3)%3 = 0; the last step comes
            // back to the current entry itself.
            int idx = (currentIndex + step + _entries.Count) % _entries.Count;
            var candidate = _entries[idx];

            if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
        }

        return null;
    }
}
