/*
 * Wraps the caller's list of availability records without copying it, and builds a
 * case-insensitive Id index once at construction. TryGetInfo reads only that index, so records
 * added to the list later are not found there, but the next-available search does see them.
 */
using System.Linq;

namespace GhostWriter.GenericMethodsetDigitSubstitution;

internal sealed class IdeAvailabilityRegistry
{
    private readonly System.Collections.Generic.Dictionary<string, GhostWriter.IdeAvailability> _byId;
    private readonly System.Collections.Generic.List<GhostWriter.IdeAvailability> _entries;

    public IdeAvailabilityRegistry(System.Collections.Generic.List<GhostWriter.IdeAvailability> entries)
    {
        _entries = entries ?? new System.Collections.Generic.List<GhostWriter.IdeAvailability>();
        // Records with a null entry or Id are skipped, and for duplicate Ids (ignoring case) the
        // first record in list order is kept.
        _byId = Entries
            .Where(i => i?.Entry?.Id != null)
            .GroupBy(i => i.Entry.Id, System.StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First(), System.StringComparer.OrdinalIgnoreCase);
    }

    public System.Collections.Generic.List<GhostWriter.IdeAvailability> Entries => _entries;
    public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

    public bool TryGetInfo(string ideId, out GhostWriter.IdeAvailability info)
    {
        info = null;
        // Blank Ids return false early, because a null key would make the dictionary throw.
        if (string.IsNullOrWhiteSpace(ideId)) return false;
        return _byId.TryGetValue(ideId, out info);
    }

    public string GetNextAvailableIdeId(string ideId)
    {
        if (Entries.Count == 0) return null;
        var anchor = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, System.StringComparison.OrdinalIgnoreCase));
        if (anchor < 0) anchor = -1;
        for (var step = 1; step <= Entries.Count; step++)
        {
            // Walks forward and wraps around. With three entries and anchor 1 it checks 2, then 0,
            // then 1, so the anchor itself comes last. An unknown Id starts the walk at 0.
            var idx = (anchor + step + Entries.Count) % Entries.Count;
            if (Entries[idx].IsAvailable && Entries[idx].Entry != null) return Entries[idx].Entry.Id;
        }
        return null;
    }
}
