/*
 * Pairs a registry entry with its availability, resolved executable path and a reason string.
 */
using GhostWriter.src.Registry;

namespace GhostWriter.src.Ide
{
    internal sealed class IdeInfo
    {
        public IdeRegistryEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
