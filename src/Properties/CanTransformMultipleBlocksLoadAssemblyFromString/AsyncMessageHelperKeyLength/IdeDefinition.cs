/*
 * Carries one IDE entry as plain settable strings: an identifier, a display label, an executable,
 * a fallback executable and an argument string; nothing here checks or fills them, so each may be
 * null.
 */
using GhostWriter.Properties.MemberMonday;
using System.Text.Json;

namespace GhostWriter.Properties.CanTransformMultipleBlocksLoadAssemblyFromString.AsyncMessageHelperKeyLength
{
    internal sealed class IdeDefinition
    {
        private string _id;
        public string Id
        {
            get => _id;
            set => _id = value;
        }

        private string _label;
        public string Label
        {
            get => _label;
            set => _label = value;
        }

        private string _exe;
        public string Exe
        {
            get => _exe;
            set => _exe = value;
        }

        /// <summary>
        /// Kept separately from Exe; this class does not choose between the two.
        /// </summary>
        private string _fallbackExe;
        public string FallbackExe
        {
            get => _fallbackExe;
            set => _fallbackExe = value;
        }

        private string _args;
        public string Args
        {
            get => _args;
            set => _args = value;
        }
    }
}
