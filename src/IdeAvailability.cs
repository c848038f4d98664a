/*
 * Pairs an IDE entry with the result of checking it: whether it can be used, the executable path
 * it resolved to, and a reason text. It is a plain mutable holder with no checks.
 */
using Grasshopper.Kernel;
using GhostWriter.Ide;
namespace GhostWriter
{
    internal sealed class IdeAvailability
    {
        IdeEntry entry;
        /// <summary>
        /// IdeRegistry reads this flag to skip unusable entries when it cycles to the next IDE.
        /// </summary>
        bool isAvailable;
        string resolvedExecutable;
        string reason;

        public IdeEntry Entry
        {
            get { return entry; }
            set { entry = value; }
        }
        public bool IsAvailable
        {
            get { return isAvailable; }
            set { isAvailable = value; }
        }
        public string ResolvedExecutable
        {
            get { return resolvedExecutable; }
            set { resolvedExecutable = value; }
        }
        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }
    }
}
