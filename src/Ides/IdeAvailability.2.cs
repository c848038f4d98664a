/*
 * Holds one IDE entry with an availability flag, a resolved executable name and a reason text;
 * IdeRegistry reads Entry and IsAvailable.
 */
namespace GhostWriter.Ides
{
    internal sealed class IdeAvailability
    {
        public IdeEntry Entry
        {
            get;
            set;
        }

        public bool IsAvailable
        {
            get;
            set;
        }

        public string ResolvedExecutable
        {
            get;
            set;
        }

        public string Reason
        {
            get;
            set;
        }
    }
}
