/*
 * Holds the configured list of IDE entries. It starts empty, but the setter accepts any list,
 * including null.
 */
using GhostWriter.Core;

namespace GhostWriter.Ides
{
    internal sealed class IdeSettings
    {
        System.Collections.Generic.List<GhostWriter.Ide.IdeEntry> ides = new System.Collections.Generic.List<GhostWriter.Ide.IdeEntry>();

        public System.Collections.Generic.List<GhostWriter.Ide.IdeEntry> Ides
        {
            get => ides;
            set => ides = value;
        }
    }
}
