/*
 * Records, for each entry, whether it is available, the executable it resolved to and a reason,
 * and keeps a list of these records with a case-insensitive index by the entry's Id. Id lookups
 * use the dictionary built once in the constructor, while availability checks and the cyclic
 * search walk the list in order. The dictionary is not rebuilt if the list returned by Entries is
 * changed later.
 */
using System;

namespace GhostWriter.IdeDetection
{
    internal sealed class IdeAvailabilityInfo
    {
        private System.Runtime.CompilerServices.IsolatedStorageExceptiongetReturnType.GetDeserializedTimeZoneInfoSystemDefaultCharSize _entry;
        private bool _isAvailable;
        private string _resolvedExecutable;
        private string _reason;

        public System.Runtime.CompilerServices.IsolatedStorageExceptiongetReturnType.GetDeserializedTimeZoneInfoSystemDefaultCharSize Entry
        { get => _entry; set => _entry = value; }

        public bool IsAvailable
        { get => _isAvailable; set => _isAvailable = value; }

        public string ResolvedExecutable
        { get => _resolvedExecutable; set => _resolvedExecutable = value; }

        public string Reason
        { get => _reason; set => _reason = value; }
    }

    internal sealed class IdeAvailabilityCatalog
    {
        private readonly System.Collections.Generic.Dictionary<string, IdeAvailabilityInfo> _entriesById;
        private readonly System.Collections.Generic.List<IdeAvailabilityInfo> _entries;

        public IdeAvailabilityCatalog(System.Collections.Generic.List<IdeAvailabilityInfo> entries)
        {
            _entries = entries ?? new System.Collections.Generic.List<IdeAvailabilityInfo>();
            // Records with a null info, null Entry or null Id are left out of the index. For ids
            // that match ignoring case, the first one in list order is kept, so ToDictionary never
            // sees a duplicate key.
            _entriesById = System.Linq.Enumerable.ToDictionary(
                System.Linq.Enumerable.GroupBy(
                    System.Linq.Enumerable.Where(Entries, info => info?.Entry?.Id != null),
                    info => info.Entry.Id,
                    StringComparer.OrdinalIgnoreCase),
                g => g.Key,
                g => System.Linq.Enumerable.First(g),
                StringComparer.OrdinalIgnoreCase);
        }

        public System.Collections.Generic.List<IdeAvailabilityInfo> Entries
        => _entries;

        public bool HasAvailableIde => System.Linq.Enumerable.Any(Entries, info => info.IsAvailable);

        public bool TryGetById(string ideId, out IdeAvailabilityInfo info)
        {
            info = null;
            // Null or whitespace ids return false before the lookup, because
            // Dictionary.TryGetValue throws on a null key.
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _entriesById.TryGetValue(ideId, out info);
        }

        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0) return null;
            int currentIndex = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            if (currentIndex < 0) currentIndex = -1;
            // Checks every position once, starting just after the current entry, wrapping around
            // and ending on the current entry itself. With 3 entries and the current one at index
            // 1, it visits 2, 0, then 1. An unknown id gives -1, so the search starts at index 0.
            for (int step = 1; step <= Entries.Count; step++)
            {
                int index = (currentIndex + step + Entries.Count) % Entries.Count;
                IdeAvailabilityInfo candidate = Entries[index];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }
            return null;
        }
    }
}
