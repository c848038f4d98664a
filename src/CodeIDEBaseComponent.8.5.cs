/*
 * Nests in CodeIDEBaseComponent a plain holder for one file's relative path, name, text or byte
 * content, binary flag and last-modified time.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using System;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;

namespace GhostWriter
{
    /// <summary>
    /// Encapsulates all of the GhostWriter code IDE capabilities
    /// </summary>
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        protected class FileContentInfo
        {
            public string RelativePath { get; set; }

            public string FileName { get; set; }

            public string TextContent { get; set; }

            public byte[] BinaryContent { get; set; }

            /// <summary>
            /// Set independently; nothing in the class derives it from, or checks it against, which
            /// content property holds data.
            /// </summary>
            public bool IsBinary { get; set; }

            public DateTime LastModified { get; set; }
        }
    }
}
