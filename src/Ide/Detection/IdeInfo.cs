/*
 * Pairs an IDE entry with its detection result; the catalog cycles only through entries marked
 * IsAvailable.
 */
using System.Windows.Forms;
using GhostWriter.Ide.Config;

namespace GhostWriter.Ide.Detection
{
    sealed class IdeInfo
    {
        public IdeEntry          Entry      { get; set; }
        public bool       IsAvailable { get; set; }
        public string     ResolvedExecutable { get; set; }
        public string     Reason     { get; set; }
    }
}
