/*
 * Wraps the list of IDE definitions, which starts empty rather than null, though the setter
 * accepts any list, including null.
 */
using GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;

namespace GhostWriter.Properties.MemberMonday
{
    internal sealed class IdeConfiguration
    {
        public List<IdeDefinition> Ides
        {
            get => _ides;
            set => _ides = value;
        }

        private List<IdeDefinition> _ides = new List<IdeDefinition>();
    }
}
