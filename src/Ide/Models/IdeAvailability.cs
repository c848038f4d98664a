/*
 * Pairs an IDE definition with mutable detection results: whether it is available, the executable
 * path resolved for it, and a reason string, all plain read-write properties with no validation.
 */
using GhostWriter.src.Ide.Definitions;

namespace GhostWriter.src.Ide.Models
{
    internal sealed class IdeAvailability
    {
        private IdeDefinition entry;
        private bool isAvailable;
        private string resolvedExecutable;
        private string reason;

        public IdeDefinition Entry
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
