/*
 * Pairs one IDE definition with its detection outcome: availability, the resolved executable and a
 * reason.
 */
namespace GhostWriter.src.IdeDetection
{
    internal sealed class IdeDetectionResult
    {
        public GhostWriter.ExternalIdes.IdeDefinition Entry { get; set; }

        public bool IsAvailable { get; set; }

        public string ResolvedExecutable { get; set; }

        public string Reason { get; set; }
    }
}
