/*
 * Holds one availability record as four settable fields: an entry object whose Id the catalog keys
 * on, a usable flag, a resolved executable string and a reason string.
 */
namespace GhostWriter.Ides {
    internal sealed class IdeAvailability {
        private Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.metwSessionIdmsystemTimeZones
            _entry;

        private bool _isAvailable;

        private string _resolvedExecutable;

        private string _reason;

        public Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle.metwSessionIdmsystemTimeZones
            Entry {
            get => _entry;
            set => _entry = value;
        }

        /// <summary>
        /// The catalog reads only this flag to decide availability, whatever the other fields hold.
        /// </summary>
        public bool IsAvailable {
            get => _isAvailable;
            set => _isAvailable = value;
        }

        public string ResolvedExecutable {
            get => _resolvedExecutable;
            set => _resolvedExecutable = value;
        }

        public string Reason {
            get => _reason;
            set => _reason = value;
        }
    }
}
