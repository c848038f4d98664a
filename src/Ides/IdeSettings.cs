using GhostWriter.Core;

namespace GhostWriter.Ides
{
    /// <summary>
    /// Holds the list of configured editors. The list starts empty rather than null.
    /// </summary>
    internal sealed class IdeSettings
    {
        System.Collections.Generic.List<GhostWriter.Core.IdeEntry> ides = new System.Collections.Generic.List<GhostWriter.Core.IdeEntry>();

        public System.Collections.Generic.List<GhostWriter.Core.IdeEntry> Ides
        {
            get => ides;
            set => ides = value;
        }
    }
}
