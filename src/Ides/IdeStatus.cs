/*
 * Pairs one IDE entry with the result of checking it: whether it is available, the executable path
 * resolved for it, and a reason string. IdeCatalog indexes these by Entry.Id and cycles through
 * those whose IsAvailable is true.
 */
using GhostWriter.Core;

namespace GhostWriter.Ides
{
    internal sealed class IdeStatus
    {
        private GhostWriter.Ide.IdeEntry entry;

        private bool isAvailable;

        private string resolvedExecutable;

        private string reason;

        public GhostWriter.Ide.IdeEntry Entry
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
