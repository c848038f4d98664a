/*
 * Pairs an IDE entry with its availability, its resolved executable and the reason it is
 * unavailable.
 */
namespace GhostWriter.Properties.Ides;

internal sealed class IdeInfo
{
    public IdeCatalog.IdeEntry Entry { get; set; }
    public bool IsAvailable { get; set; }
    public string ResolvedExecutable { get; set; }
    public string Reason { get; set; } // why not available
}
