/*
 * Mutable record pairing one IDE entry with its availability, the executable that was resolved and
 * a reason string.
 */
using System.Text.Json.Serialization;

namespace GhostWriter.Detection
{
    internal sealed class IdeAvailability
    {
        private GhostWriter.Ides.IdeEntry entry;

        /// <summary>
        /// IsAvailable, ResolvedExecutable and Reason are set independently, so nothing here keeps
        /// them consistent with each other.
        /// </summary>
        private bool isAvailable;

        private string resolvedExecutable;

        private string reason;

        public GhostWriter.Ides.IdeEntry Entry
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
