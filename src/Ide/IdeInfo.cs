namespace GhostWriter.Ide
{
    /// <summary>
    /// Represents a detected IDE along with its runtime availability.
    /// </summary>
    internal sealed class IdeInfo
    {
        public IdeEntry Entry { get; set; }
        public bool IsAvailable { get; set; }
        /// <summary>
        /// Entry holds the configuration; the other members record what detection found for it.
        /// </summary>
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
