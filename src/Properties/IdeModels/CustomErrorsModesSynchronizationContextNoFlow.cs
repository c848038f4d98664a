/*
 * IdeEntry holds an IDE's configured id, label, executables and arguments. IdeInfo pairs one with
 * its availability, resolved executable and a reason string.
 */
namespace GhostWriter.Properties.IdeModels
{
    internal sealed class IdeEntry
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string Exe { get; set; }
        public string FallbackExe { get; set; }
        public string Args { get; set; }
    }

    internal sealed class IdeInfo
    {
        public IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
