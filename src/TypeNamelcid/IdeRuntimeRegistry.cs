/*
 * Indexes IDE runtime records by ID, ignoring case, and finds the next available IDE after a given
 * one, wrapping around the list. The lookup map is built once in the constructor, while the
 * cycling search walks the live list in order, so later list changes reach SwitchToIde but not
 * TryGetById.
 */
using System;
using System.Linq;

namespace GhostWriter.TypeNamelcid
{
    /// <summary>
    /// IDE 运行时信息集合
    /// 支持按 IDE ID 查找（忽略大小写），以及循环切换到下一个可用 IDE
    /// </summary>
    internal sealed class IdeRuntimeRegistry
    {
        private readonly System.Collections.Generic.Dictionary<string, global::GhostWriter.src.FindMembersGetMember.IdeRuntimeInfo> _entryMap;
        private readonly System.Collections.Generic.List<global::GhostWriter.src.FindMembersGetMember.IdeRuntimeInfo> _entries;

        public IdeRuntimeRegistry(
            System.Collections.Generic.List<global::GhostWriter.src.FindMembersGetMember.IdeRuntimeInfo> entries)
        {
            _entries = entries ?? new System.Collections.Generic.List<global::GhostWriter.src.FindMembersGetMember.IdeRuntimeInfo>();
            // Records with a null Entry or ID are skipped; IDs differing only by case keep the
            // first record in list order.
            _entryMap = _entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }

        public System.Collections.Generic.List<global::GhostWriter.src.FindMembersGetMember.IdeRuntimeInfo> Entries => _entries;

        public bool HasAvailableIde => Entries.Any(i => i.IsAvailable);

        // 根据IDE ID获取对应的信息
        public bool TryGetById(
            string ideId,
            out global::GhostWriter.src.FindMembersGetMember.IdeRuntimeInfo info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId)) return false;
            return _entryMap.TryGetValue(ideId, out info);
        }

        // 从指定IDE之后循环查找下一个可用IDE，返回其ID；没有可用IDE时返回 null
        public string SwitchToIde(
            string ideId)
        {
            if (Entries.Count == 0) return null;

            var currentIdx = Entries.FindIndex(i => string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            // An unknown ID leaves currentIdx at -1, so the search starts at index 0.
            if (currentIdx < 0)
            {
                currentIdx = -1;
            }

            for (var offset = 1; offset <= Entries.Count; offset++)
            {
                // Example: with Count 3 and currentIdx 2, offsets 1..3 give 0, 1, 2, so the
                // current IDE is checked last and is returned when it is the only available one.
                var idx = (currentIdx + offset + Entries.Count) % Entries.Count;
                var target = Entries[idx];
                if (!target.IsAvailable || target.Entry == null) continue;
                return target.Entry.Id;
            }

            return null;
        }
    }
}
