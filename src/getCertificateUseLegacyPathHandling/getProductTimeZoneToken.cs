/*
 * Holds a list of IdeEntry items that starts empty. The setter can replace it, including with
 * null.
 */
using System.Collections.Generic;

namespace getCertificateUseLegacyPathHandling
{
    internal sealed class getProductTimeZoneToken
    {
        public List<GhostWriter.Ide.IdeEntry> Ides { get => ides; set => ides = value; }
        private List<GhostWriter.Ide.IdeEntry> ides = new List<GhostWriter.Ide.IdeEntry>();
    }
}
