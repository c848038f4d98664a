/*
 * Holds one entry with a flag saying whether it is available, a resolved executable and a reason.
 */
namespace GhostWriter.FUiDefaultSetSynchronizationContext;

internal sealed class IdeAvailability
{
    public XmlNamespaceDelegateEntry.KeyCharAddOn Entry { get; set; }
    public bool IsAvailable { get; set; }
    public string ResolvedExecutable { get; set; }
    public string Reason { get; set; }
}
