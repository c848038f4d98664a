namespace GhostWriter.ExternalIdes
{
    /// <summary>
    /// Describes an external IDE: its id, label, executable, fallback executable and arguments.
    /// </summary>
    internal sealed class IdeDefinition
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string Exe { get; set; }

        /// <summary>
        /// A second executable to use alongside Exe.
        /// </summary>
        public string FallbackExe { get; set; }
        /// <summary>
        /// Command-line arguments stored as a single string.
        /// </summary>
        public string Args { get; set; }
    }


}
