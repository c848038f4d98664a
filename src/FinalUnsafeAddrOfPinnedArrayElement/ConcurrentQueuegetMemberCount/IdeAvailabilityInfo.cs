/*
 * Pairs an IDE entry with its availability flag, the resolved executable string and a reason text.
 */
namespace GhostWriter.FinalUnsafeAddrOfPinnedArrayElement.ConcurrentQueuegetMemberCount
{
    internal sealed class IdeAvailabilityInfo
    {
        public GhostWriter.Ide.IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
