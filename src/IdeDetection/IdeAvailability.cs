/*
 * Record of one editor's detection outcome: its entry, availability flag, resolved executable and
 * reason text.
 */
namespace GhostWriter.src.IdeDetection
{
    internal sealed class IdeAvailability
    {
        public GhostWriter.IdeSupport.IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
