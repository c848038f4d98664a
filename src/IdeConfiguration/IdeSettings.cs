/*
 * Holds a mutable list of IDE definitions that starts empty.
 */
using System.Collections.Generic;

namespace GhostWriter.src.IdeConfiguration
{
    internal sealed class IdeSettings
    {
        public List<GhostWriter.ExternalIdes.IdeDefinition> Ides
        {
            get => ides;
            // The value is stored as given, so a null list can replace the default.
            set => ides = value;
        }

        private List<GhostWriter.ExternalIdes.IdeDefinition> ides = new List<GhostWriter.ExternalIdes.IdeDefinition>();

    }


}
