/*
 * Describes one IDE launch option: its id, display label, main executable, fallback executable and
 * argument string.
 */
namespace GhostWriter.src.ui.process
{
    internal sealed class IdeEntry
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string Exe { get; set; }
        public string FallbackExe { get; set; }
        public string Args { get; set; }
    }
}
