using System.Collections.Generic;
using NotSupportedKeyCollectionSetMethodReturn;

namespace getCertificateUseLegacyPathHandling
{
    internal sealed class getProductTimeZoneToken
    {
        /// <summary>
        /// The list starts empty, not null, so entries can be added without creating it first.
        /// </summary>
        public List<BackupOperatorCommonObjectSecurity.setBinderAdjustSessionId> Ides { get => ides; set => ides = value; }
        private List<BackupOperatorCommonObjectSecurity.setBinderAdjustSessionId> ides = new List<BackupOperatorCommonObjectSecurity.setBinderAdjustSessionId>();
    }
}
