/*
 * Holds discovered IDE candidates in order and indexes them by id, ignoring case, so callers can
 * look one up or rotate to the next launchable one. The index is built only in the constructor,
 * while Entries exposes the live list, so later list changes are not reflected in TryGetInfo
 * lookups.
 */
namespace GhostWriter
{
    namespace Properties
    {
        using System;
        using System.Collections.Generic;
        using System.Linq;

        // Encapsulates IDE catalog and provides lookup / selection helpers.
        internal sealed class IdeCatalog
        {
            private readonly Dictionary<string, IdeCandidate> _byId;
            private readonly List<IdeCandidate> _entries;

            public IdeCatalog(List<IdeCandidate> entries)
            {
                _entries = entries ?? new List<IdeCandidate>();
                // Candidates with null Entry or Id are left out, and for duplicate ids the
                // earliest in the list wins.
                _byId = _entries
                    .Where(i => i?.Entry?.Id != null)
                    .GroupBy(i => i.Entry.Id!, StringComparer.OrdinalIgnoreCase)
                    .Select(g => g.First()) // first discovered for that logical id
                    .ToDictionary(i => i.Entry.Id!, i => i, StringComparer.OrdinalIgnoreCase);
            }

            public List<IdeCandidate> Entries => _entries;
            public Boolean HasAvailableIde => _entries.Any(i => i.IsAvailable);

            public Boolean TryGetInfo(String? ideId, out IdeCandidate? info)
            {
                info = null;
                if (String.IsNullOrWhiteSpace(ideId)) return false;
                return _byId.TryGetValue(ideId!, out info);
            }

            public String? GetNextAvailableIde(String? ideId)
            {
                if (_entries.Count == 0) return null;
                Int32 startIndex = _entries.FindIndex(i => String.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
                // A missing or null id leaves -1, so the search begins at index 0.
                if (startIndex < 0) startIndex = -1; // so next wraps to 0

                for (Int32 step = 1; step <= _entries.Count; step++)
                {
                    // With 3 entries and start 2, step 1 gives (2+1+3)%3 = 0; the last step
                    // revisits the start itself.
                    Int32 idx = (startIndex + step + _entries.Count) % _entries.Count;
                    IdeCandidate candidate = _entries[idx];
                    if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
                }
                return null; // none available
            }
        }
    }
}
