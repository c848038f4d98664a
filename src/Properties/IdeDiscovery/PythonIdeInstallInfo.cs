using GhostWriter.Properties.PythonIdes;

namespace GhostWriter.Properties.IdeDiscovery
{
  /// <summary>
  /// Metadata about a single discovered Python IDE installation.
  /// </summary>
  internal sealed class PythonIdeInstallInfo
  {
    /// <summary>
    /// Registry entry describing the IDE.
    /// </summary>
    public GhostWriter.Ide.IdeEntry Entry { get; set; }

    /// <summary>
    /// True when the IDE executable could be located and is considered usable.
    /// </summary>
    public bool IsAvailable { get; set; }

    /// <summary>
    /// Resolved executable path (if any).
    /// </summary>
    public string ResolvedExecutable { get; set; }

    /// <summary>
    /// Diagnostic message explaining availability state.
    /// </summary>
    public string Reason { get; set; }
  }
}
