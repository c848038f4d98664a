/*
 * Mutable holder for one IDE launch definition: an id, a display label, a main executable, a
 * fallback executable and an argument string. All five are plain strings with no validation, so
 * any of them may be null.
 */
namespace GhostWriter.Core
{
    internal sealed class IdeEntry
    {
        private string id;

        private string label;

        private string exe;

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
