/*
 * Describes one IDE by its id, display label, executable, fallback executable and argument text,
 * with no checks.
 */
namespace GhostWriter.Resources.IDE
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
