/*
 * Holds a mutable list of IDE entries that starts empty, so Ides is non-null until a caller
 * assigns null.
 */
using System.Collections.Generic;
using GhostWriter.Resources.IDE;

namespace GhostWriter
{
    internal sealed class IdeCatalog
    {
        public List<IdeEntry> Ides
        {
            get { return ides; }
            set { ides = value; }
        }

        private List<IdeEntry> ides =
            new List<IdeEntry>();
    }
}
