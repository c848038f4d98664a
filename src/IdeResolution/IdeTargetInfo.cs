namespace GhostWriter.IdeResolution
{
    // Adapter/context used during Copy & Launch:
    // - Bridges our FormatterUI entry (which doesn't know platform details) to a resolved executable
    // - Encapsulates the resolved Executable and availability flag
    internal sealed class IdeTargetInfo
    {
        public GhostWriter.Ide.IdeEntry Entry { get; set; }
        /// <summary>
        /// Only entries with this flag set count for HasAvailableIde and the round-robin selection.
        /// </summary>
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
