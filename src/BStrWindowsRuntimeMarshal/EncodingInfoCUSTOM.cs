/*
 * A sealed record of five strings exposed as get/set properties over private fields. Nothing
 * validates, trims or defaults them, so each stays null until assigned.
 */
using System.Text.Json;

namespace GhostWriter.src.BStrWindowsRuntimeMarshal
{
    sealed class EncodingInfoCUSTOM
    {
        string id;
        string label;
        string exe;
        string fallbackExe;
        string args;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        public string Exe
        {
            get { return exe; }
            set { exe = value; }
        }

        /// <summary>
        /// Stored independently of Exe; nothing here links the two or chooses between them.
        /// </summary>
        public string FallbackExe
        {
            get { return fallbackExe; }
            set { fallbackExe = value; }
        }

        /// <summary>
        /// Kept as one string; no splitting or quoting happens here.
        /// </summary>
        public string Args
        {
            get { return args; }
            set { args = value; }
        }
    }
}
