/*
 * Holds a list of IdeEntry items under an alias. The list starts empty rather than null, but the
 * public setter can replace it with any list, null included.
 */
using System.Collections.Generic;
using DaylightBiasIntPtrTypeInfo = GhostWriter.Ide.IdeEntry;

namespace Microsoft.CodeAnalysis.setWrapNonExceptionThrowsGetHashFromBlob
{
    sealed class ModelgetTwoDigitYearMax
    {
        public List<DaylightBiasIntPtrTypeInfo> Ides { get { return ides; } set { ides = value; } }

        private List<DaylightBiasIntPtrTypeInfo> ides = new List<DaylightBiasIntPtrTypeInfo>();
    }
}
