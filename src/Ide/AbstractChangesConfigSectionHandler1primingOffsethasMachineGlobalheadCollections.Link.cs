/*
 * holds one editor definition with its usability flag, resolved executable path and explanatory
 * reason.
 */
using global::System;

namespace GhostWriter.Ide
{
    // availability of one known editor
    internal sealed class IdeAvailability
    {
        public IdeDefinition Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
