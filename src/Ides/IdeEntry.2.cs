/*
 * Plain settings record for one IDE: id, label, primary and fallback executables, and arguments.
 */
namespace GhostWriter.Ides
{
    internal sealed class IdeEntry
    {
        public string Id { get; set; } = null;
        public string Label { get; set; } = null;
        public string Exe { get; set; } = null;
        public string FallbackExe { get; set; } = null;
        public string Args { get; set; } = null;
    }
}
