/*
 * Pairs an IDE entry with its availability flag, resolved executable string and reason text.
 */
namespace GhostWriter
{
  internal sealed class TerminalClientInfo
  {
    public GhostWriter.Ide.IdeEntry Entry { get; set; }

    public bool IsAvailable { get; set; }

    public string ResolvedExecutable { get; set; }

    public string Reason { get; set; }
  }
}
