/*
 * Holds the configured IDE definitions, in a list that starts empty.
 */
using GhostWriter.src.Common.Ides;
using System.Collections.Generic;

namespace GhostWriter.src.Settings

{
    internal sealed class IdeSettings
    {
        private List<IdeDefinition> _ides = new List<IdeDefinition>();
        /// <summary>
        /// The setter accepts any list, including null.
        /// </summary>
        public List<IdeDefinition> Ides { get => _ides; set => _ides = value; }
    }
}
