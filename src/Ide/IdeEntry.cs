namespace GhostWriter.Ide
{
    /// <summary>
    /// Minimal representation of an IDE entry.
    /// </summary>
    internal sealed class IdeEntry
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string Exe { get; set; }
        /// <summary>
        /// Exe and FallbackExe are two separate executable settings for the same entry.
        /// </summary>
        public string FallbackExe { get; set; }
        public string Args { get; set; }
    }
}
