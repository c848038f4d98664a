/*
 * Describes one IDE as settable strings: an id that IdeRegistry matches case-insensitively, a
 * display label, an executable, a fallback executable and arguments.
 */
namespace GhostWriter.Ides
{
    internal sealed class IdeEntry
    {
        public string Id
        {
            get;
            set;
        }

        public string Label
        {
            get;
            set;
        }

        public string Exe
        {
            get;
            set;
        }

        public string FallbackExe
        {
            get;
            set;
        }

        public string Args
        {
            get;
            set;
        }
    }
}
