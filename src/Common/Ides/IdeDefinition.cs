/*
 * Plain settings record for one IDE entry: an identifier, a label, an executable, a fallback
 * executable and an argument string. It has no validation, and every value starts out null until
 * set.
 */
using System.Text.Json;

namespace GhostWriter.src.Common.Ides
{
    internal sealed class IdeDefinition
    {
        private string _id;
        private string _label;
        private string _exe;
        private string _fallbackExe;
        private string _args;
        /// <summary>
        /// Each property only reads or writes its backing field, so callers must handle null or
        /// empty values themselves.
        /// </summary>
        public string Id { get => _id; set => _id = value; }
        public string Label { get => _label; set => _label = value; }
        public string Exe { get => _exe; set => _exe = value; }
        public string FallbackExe { get => _fallbackExe; set => _fallbackExe = value; }
        public string Args { get => _args; set => _args = value; }
    }
}
