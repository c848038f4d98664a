/*
 * Holds one IDE probe outcome: the entry, whether it is available, the resolved executable path
 * and a reason text, all as plain settable properties.
 */
namespace GhostWriter.Properties.IdeDetection
{
    internal sealed class IdeProbeResult
    {
        private GhostWriter.Ide.IdeEntry _entry;
        private bool _isAvailable;
        private string _resolvedExecutable;
        private string _reason;

        /// <summary>
        /// The report looks results up by Entry.Id, ignoring case; a result with a null Entry or Id
        /// is left out of that lookup.
        /// </summary>
        public GhostWriter.Ide.IdeEntry Entry { get => _entry; set => _entry = value; }
        public bool IsAvailable { get => _isAvailable; set => _isAvailable = value; }
        public string ResolvedExecutable { get => _resolvedExecutable; set => _resolvedExecutable = value; }
        public string Reason { get => _reason; set => _reason = value; }
    }
}
