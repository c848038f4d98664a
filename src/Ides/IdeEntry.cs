/*
 * Plain mutable holder for five strings describing one IDE. IdeAvailabilitySet matches Id
 * case-insensitively, both for lookup and to find the next available entry.
 */
using System.Text.Json.Serialization;

namespace GhostWriter.Ides
{
    internal sealed class IdeEntry
    {
        private string id;

        private string label;

        private string exe;

        /// <summary>
        /// Nothing in this type chooses between Exe and FallbackExe; it only stores both.
        /// </summary>
        private string fallbackExe;

        private string args;

        public string Id
        {
            get => id;
            set => id = value;
        }

        public string Label
        {
            get => label;
            set => label = value;
        }

        public string Exe
        {
            get => exe;
            set => exe = value;
        }

        public string FallbackExe
        {
            get => fallbackExe;
            set => fallbackExe = value;
        }

        public string Args
        {
            get => args;
            set => args = value;
        }
    }
}
