/*
 * Mutable result pairing an IdeEntry with its availability, resolved executable path and reason
 * text.
 */
namespace GhostWriter.Services
{
    // Carries per-IDE availability state
    internal sealed class IdeAvailability
    {
        public GhostWriter.Models.IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }   
}
