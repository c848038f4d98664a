/*
 * Keeps IDE availability records and answers lookups by id, ignoring case, and which available IDE
 * follows a given one. The id index is built once in the constructor, so later changes to the
 * Entries list do not reach TryGet.
 */
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.src.Core
{
    internal sealed class IdeInfo
    {
        public IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }

    internal sealed class IdeRegistry
    {
        private readonly Dictionary<string, IdeInfo> _byId;
        private readonly List<IdeInfo> _entries;

        public IdeRegistry(List<IdeInfo> entries)
        {
            _entries = entries ?? new List<IdeInfo>();
            // Records with a null entry or id are left out of the index, and when ids repeat
            // ignoring case, the earliest one wins.
            _byId = _entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, System.StringComparer.OrdinalIgnoreCase)
                .Select(g => g.First())
                .ToDictionary(i => i.Entry.Id, System.StringComparer.OrdinalIgnoreCase);
        }

        public List<IdeInfo> Entries => _entries;
        public bool HasAvailableIde => _entries.Any(i => i.IsAvailable);

        public bool TryGet(string ideId, out IdeInfo info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _byId.TryGetValue(ideId, out info);
        }

        public string FindFirstAvailable(string ideId)
        {
            if (_entries.Count == 0) return null;
            var startIndex = _entries.FindIndex(i =>
                string.Equals(i.Entry?.Id, ideId, System.StringComparison.OrdinalIgnoreCase));
            if (startIndex < 0) startIndex = -1;

            // Wraps around the list so the matched entry is tried last. With three entries and a
            // match at 1, indices 2, 0 and 1 are tried. With no match, the scan starts at 0.
            for (int offset = 1; offset <= _entries.Count; offset++)
            {
                var candidateIndex = (startIndex + offset + _entries.Count) % _entries.Count;
                var candidate = _entries[candidateIndex];
                if (candidate.IsAvailable && candidate.Entry != null) return candidate.Entry.Id;
            }
            return null;
        }
    }
}
