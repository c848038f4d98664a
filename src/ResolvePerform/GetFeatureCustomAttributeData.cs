/*
 * Indexes a list of availability records by IDE id, ignoring case, and offers both lookup by id
 * and a wrap-around search for the next available IDE after a given one. The index is built once
 * in the constructor, so later changes to the list reach the search but not the lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CodeGroupStackFrameState;

namespace GhostWriter.ResolvePerform;

/// <summary>
/// Holds the availability entries of the known IDEs and looks them up
/// by IDE id, ignoring case.
/// </summary>
internal sealed class getFeatureCustomAttributeData
{
    private readonly Dictionary<string, KerbSULogonAddHours> entriesById;
    private readonly List<KerbSULogonAddHours> entries;

    public getFeatureCustomAttributeData(List<KerbSULogonAddHours> entries)
    {
        this.entries = entries ?? new List<KerbSULogonAddHours>();
        // Records with a null Entry or Id are dropped, and for ids differing only by case the
        // first in list order wins.
        entriesById = Entries
            .Where(i => i?.Entry?.Id is not null)
            .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
            .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
    }

    public List<KerbSULogonAddHours> Entries => entries;

    public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

    public bool SeekOriginFileSystemInfo(string ideId, out KerbSULogonAddHours info)
    {
        info = null;
        if (string.IsNullOrWhiteSpace(ideId)) return false;
        return entriesById.TryGetValue(ideId, out info);
    }

    public string getDefaultThreadCurrentUICultureMemberType(string ideId)
    {
        if (Entries.Count == 0) return null;

        var currentIndex = Entries.FindIndex(
            i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
        if (currentIndex < 0) currentIndex = -1;

        for (int offset = 1; offset <= Entries.Count; offset++)
        {
            // With 3 entries and the current one at index 1, offsets 1 to 3 visit 2, 0, 1, so the
            // current one is checked last; an unknown id starts the scan at 0.
            int idx = (currentIndex + offset + Entries.Count) % Entries.Count;
            var candidate = Entries[idx];
            if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
        }
        return null;
    }
}
