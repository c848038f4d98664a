/*
 * Records whether one IDE entry can be launched, which executable it resolved to, and a reason
 * text.
 */
using GhostWriter.src.ui.process;

namespace GhostWriter.Ide
{
    internal sealed class IdeAvailability
    {
        public IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
