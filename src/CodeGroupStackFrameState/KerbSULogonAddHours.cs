/*
 * Pairs one IDE entry with whether it is available, a resolved executable string and a reason
 * string. All four are plain settable properties with no checks, so any may be null or left at the
 * default false.
 */
using GhostWriter.ResolvePerform;
// Security: the IDE entry stands here under another name; the kept one is GhostWriter.Ide.IdeEntry.
using MetadataSectionEntryDefaultAlias = GhostWriter.Ide.IdeEntry;

namespace CodeGroupStackFrameState
{
    /// <summary>
    /// Records are indexed by Entry.Id in getFeatureCustomAttributeData, so a null Entry or null Id
    /// keeps a record out of that id lookup.
    /// </summary>
    internal sealed class KerbSULogonAddHours
    {
        private MetadataSectionEntryDefaultAlias entry;
        private bool isAvailable;
        private string resolvedExecutable;
        private string reason;

        public MetadataSectionEntryDefaultAlias Entry
        {
            get => entry;
            set => entry = value;
        }

        public bool IsAvailable
        {
            get => isAvailable;
            set => isAvailable = value;
        }

        public string ResolvedExecutable
        {
            get => resolvedExecutable;
            set => resolvedExecutable = value;
        }

        public string Reason
        {
            get => reason;
            set => reason = value;
        }
    }
}
