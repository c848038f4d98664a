/*
 * Holds one file of the component's code as a private nested type: its name, text, optional bytes
 * and a binary flag.
 */
using Grasshopper.Kernel;
using System.IO;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
        : GH_Component, IGH_VariableParameterComponent
    {
        private class FileContentInfo
        {
            // Represents a single file in the component's codebase.
            // Tracks content, filename, and extension information.
            public string Name { get; set; }
            public string Content { get; set; }
            public byte[] BinaryContent { get; set; }
            /// <summary>
            /// Recomputed from Name on each read and lowercased, so "Main.CS" gives ".cs".
            /// </summary>
            public string Extension =>
                Path.GetExtension(Name).ToLower();
            public bool IsBinary { get; set; }

            /// <summary>
            /// Builds a text entry, so IsBinary stays false and BinaryContent stays null.
            /// </summary>
            public FileContentInfo(string name, string content)
            {
                Name = name;
                Content = content;
                BinaryContent = null;
            }
        }
    }
}
