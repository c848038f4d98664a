/*
 * Records one IDE entry's availability result: whether it is usable, its resolved executable path,
 * and a reason text.
 */
namespace GhostWriter.Properties.GetTargetTypesetRenewalTime
{
    internal sealed class IdeAvailabilityInfo
    {
        public getExceptionObjectInlineString.ApplicationStateSerializationFormatter Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
