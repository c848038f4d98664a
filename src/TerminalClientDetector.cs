/*
 * Indexes terminal client entries by Id, ignoring case, and finds the next available entry after a
 * given Id, wrapping through the list order. The lookup is built once in the constructor, while
 * Entries and the fallback search read the given list directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter
{
  internal sealed class TerminalClientDetector
  {
    private readonly Dictionary<string, TerminalClientInfo> _lookup;
    private readonly List<TerminalClientInfo> _orderedEntries;

    public TerminalClientDetector(List<TerminalClientInfo> entries)
    {
      _orderedEntries = entries ?? new List<TerminalClientInfo>();
      // Duplicate Ids keep their first entry, and null entries or Ids are left out.
      _lookup = _orderedEntries
        .Where(i => i?.Entry?.Id != null)
        .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
        .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
    }

    public List<TerminalClientInfo> Entries => _orderedEntries;

    public bool HasAvailableIde => _orderedEntries.Any(i => i.IsAvailable);

    public bool TryGet(string ideId, out TerminalClientInfo info)
    {
      info = null;
      if (string.IsNullOrWhiteSpace(ideId)) return false;
      return _lookup.TryGetValue(ideId, out info);
    }

    public string GetFirstFallback(string ideId)
    {
      if (_orderedEntries.Count == 0) return null;

      int start = _orderedEntries.FindIndex(i =>
        string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));

      if (start < 0) start = -1;

      for (int offset = 1; offset <= _orderedEntries.Count; offset++)
      {
        // With three entries and start -1 (Id not found), indices run 0,1,2. With start 1 they run
        // 2,0,1, ending at the entry itself.
        int idx = (start + offset + _orderedEntries.Count) % _orderedEntries.Count;
        TerminalClientInfo candidate = _orderedEntries[idx];
        if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
      }

      return null;
    }
  }
}
