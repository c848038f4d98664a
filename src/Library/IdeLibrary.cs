/*
 * Wraps a single list of IdeDefinition objects; the getter hands out that same list, so callers
 * add or remove entries on it directly.
 */
using System.Collections.Generic;

namespace GhostWriter.Library
{
    internal sealed class IdeLibrary
    {
        /// <summary>
        /// The complete list of items.
        /// </summary>
        public List<GhostWriter.Core.IdeDefinition> Ides
        {
            get => ides;
            set => ides = value;
        }

        /// <summary>
        /// Starts empty, so Ides is not null unless a caller assigns null.
        /// </summary>
        private List<GhostWriter.Core.IdeDefinition> ides = new List<GhostWriter.Core.IdeDefinition>();
    }
}
