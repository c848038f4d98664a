/*
 * Holds one launchable entry as plain settable strings: id, display label, executable, fallback
 * executable and argument text.
 */
namespace GhostWriter.Core
{
    internal sealed class IdeDefinition
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string Exe { get; set; }
        public string FallbackExe { get; set; }
        public string Args { get; set; }
    }
}
