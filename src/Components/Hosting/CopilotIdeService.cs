/*
 * Keeps availability records for IDE definitions, finds them by id ignoring case, and chooses a
 * failover IDE in list order. The catalog wraps the caller's list and builds its id index once, in
 * the constructor. Failover walks that list in a circle, starting just after the preferred id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using GhostWriter.Settings;

namespace GhostWriter.Components.Hosting;

internal sealed class CopilotIdeEntry
{
    public GhostWriter.Core.IdeDefinition Entry { get; set; } = null!;
    public bool IsAvailable { get; set; }
    public string? ResolvedExecutable { get; set; }
    public string? Reason { get; set; }
}

internal sealed class CopilotIdeCatalog
{
    private readonly Dictionary<string, CopilotIdeEntry> _byId;
    private readonly List<CopilotIdeEntry> _entries;

    public CopilotIdeCatalog(List<CopilotIdeEntry> entries)
    {
        _entries = entries ?? new List<CopilotIdeEntry>();
        // Entries with no Entry or no Id are left out of the index. When ids differ only by case,
        // the first entry in list order wins.
        _byId = _entries.Where(i => i?.Entry?.Id != null)
                        .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                        .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// This is the same list instance, so later edits to it change the failover walk but not the
    /// index built in the constructor.
    /// </summary>
    public List<CopilotIdeEntry> Entries => _entries;
    public bool HasAvailableIde => _entries.Any(i => i.IsAvailable);

    public bool TryGet(string ideId, out CopilotIdeEntry info)
    {
        info = null;
        if (string.IsNullOrWhiteSpace(ideId)) return false;
        return _byId.TryGetValue(ideId, out info);
    }

    /// <summary>
    /// Returns the next available IDE id following the preferred id, or null if none available.
    /// </summary>
    public string PickFailoverIdeId(string ideId)
    {
        if (_entries.Count == 0) return null;
        // An id that is not in the list gives -1 here, so the walk below starts at index 0.
        int startIdx = _entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
        if (startIdx < 0) startIdx = -1;

        for (int offset = 1; offset <= _entries.Count; offset++)
        {
            // With 3 entries and startIdx 1, offsets 1 to 3 visit indexes 2, 0 and 1. The
            // preferred entry itself is therefore checked last.
            int idx = (startIdx + offset + _entries.Count) % _entries.Count;
            var candidate = _entries[idx];
            if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
        }
        return null;
    }
}
