namespace GhostWriter.src.eventMessageControlCHooker
{
    /// <summary>
    /// Represents a single IDE declaration supported by GhostWriter.
    /// Contains descriptive metadata and executable resolution state.
    /// </summary>
    internal sealed class IdeCatalogEntry
    {
        /// <summary>The original IDE declaration from the catalog.</summary>
        public GhostWriter.Ide.IdeEntry Entry { get; set; }

        /// <summary>Indicates whether the IDE executable was resolved successfully.</summary>
        public bool IsAvailable { get; set; }

        /// <summary>The resolved executable path or AppId.</summary>
        public string ResolvedExecutable { get; set; }

        /// <summary>The error reason if resolution failed.</summary>
        public string Reason { get; set; }
    }
}
