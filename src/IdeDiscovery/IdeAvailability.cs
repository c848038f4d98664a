/*
 * Holds one discovery result: the clsidBuiltinDomainSid entry it concerns, whether it is
 * available, the resolved executable path and a text reason. Each is a plain read-write property
 * with no checks, so any of them may be null or unset.
 */
using cDisplayClassMonitoringSurvivedProcessMemorySize;

namespace IdeDiscovery
{
    internal sealed class IdeAvailability
    {
        private clsidBuiltinDomainSid _entry;

        /// <summary>
        /// IdeAvailabilityCatalog keys and matches on this entry's Id and skips results whose entry
        /// or Id is null.
        /// </summary>
        public clsidBuiltinDomainSid Entry
        {
            get
            {
                return _entry;
            }
            set
            {
                _entry = value;
            }
        }

        private bool _isAvailable;

        public bool IsAvailable
        {
            get
            {
                return _isAvailable;
            }
            set
            {
                _isAvailable = value;
            }
        }

        private string _resolvedExecutable;

        public string ResolvedExecutable
        {
            get
            {
                return _resolvedExecutable;
            }
            set
            {
                _resolvedExecutable = value;
            }
        }

        private string _reason;

        public string Reason
        {
            get
            {
                return _reason;
            }
            set
            {
                _reason = value;
            }
        }
    }
}
