using GhostWriter.Properties.IdeDiscovery;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.Properties.PythonIdes
{
  /// <summary>
  /// Provides selection helpers based on the discovered install coverage.
  /// Selection logic:
  /// * An IDE can be looked up by its id.
  /// * The next available IDE is found by cycling the ordered entry list,
  ///   starting after the given IDE.
  /// </summary>
  internal sealed class PythonIdeCatalog
  {
    private readonly Dictionary<string, PythonIdeInstallInfo> _byId;
    private readonly List<PythonIdeInstallInfo> _entries;

    public PythonIdeCatalog(List<PythonIdeInstallInfo> entries)
    {
      _entries = entries ?? new List<PythonIdeInstallInfo>();
      // Duplicate ids, compared ignoring case, keep the first entry in list order; entries with a
      // null entry or id are skipped.
      _byId = Entries
        .Where(i => i?.Entry?.Id != null)
        .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
        .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
    }

    public List<PythonIdeInstallInfo> Entries => _entries;

    public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

    public bool TryGet(string ideId, out PythonIdeInstallInfo info)
    {
      info = null;
      // Null or blank ids return false with info left null.
      if (string.IsNullOrWhiteSpace(ideId)) return false;
      return _byId.TryGetValue(ideId, out info);
    }

    public string GetNextAvailableIdeId(string ideId)
    {
      if (Entries.Count == 0) return null;
      var currentIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
      if (currentIndex < 0) currentIndex = -1; // an unknown id starts the scan at index 0
      // Up to Count steps, so the given IDE itself is checked last; if it is the only available
      // one, its own id comes back.
      for (int n = 1; n <= Entries.Count; n++)
      {
        // Adding Count keeps the sum non-negative before the modulo. Example: with 3 entries and
        // an unknown id (index -1), n=1 gives (-1+1+3)%3 = 0, so the scan starts at the first
        // entry.
        var candIdx = (currentIndex + n + Entries.Count) % Entries.Count;
        var cand = Entries[candIdx];
        if (cand.IsAvailable && cand.Entry != null) return cand.Entry.Id;
      }
      return null;
    }
  }
}
