/*
 * Plain data holders: IdeSettings keeps a list of IdeEntry records, each made of string
 * properties, and both can be built empty and then filled through setters.
 */
using System.Collections.Generic;

namespace GhostWriter.Properties.Editors
{
    internal sealed class IdeSettings
    {
        /// <summary>
        /// Starts as an empty list, so it is non-null until a setter assigns null.
        /// </summary>
        public List<IdeEntry> Ides { get; set; } = new List<IdeEntry>();

        public IdeSettings() {}
    }

    internal sealed class IdeEntry
    {
        public string Id { get; set; }

        public string Label { get; set; }

        public string Exe { get; set; }

        public string FallbackExe { get; set; }

        public string Args { get; set; }

        public IdeEntry() {}
    }
}
