namespace GhostWriter.Core
{
    /// <summary>
    /// Describes one external editor. No field is checked here, and nothing in this class enforces
    /// that Id is unique.
    /// </summary>
    internal sealed class IdeDefinition
    {
        /// <summary>
        /// A unique identifier for the internal definition, can be any string.
        /// </summary>
        private string id;

        /// <summary>
        /// The display label.
        /// </summary>
        private string label;

        /// <summary>
        /// The path of the external process to add.
        /// </summary>
        private string exe;

        /// <summary>
        /// An optional backup exe to add if the main one doesn't exist.
        /// </summary>
        private string fallbackExe;

        /// <summary>
        /// The default arguments for the exe.
        /// </summary>
        private string args;
        /// <summary>
        /// Returns exactly what was stored. Nothing is trimmed or normalised.
        /// </summary>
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

        /// <summary>
        /// Only holds the path. Nothing in this class checks whether Exe exists or picks the
        /// fallback.
        /// </summary>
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
