/*
 * Holds one file's path, text, raw bytes, hash, last write time and a validity flag together as
 * settable properties.
 */
namespace GhostWriter
{
    using System;

    public abstract partial class CodeIDEBaseComponent
    {
        /// <summary>
        /// Represents file content information.
        /// </summary>
        protected class FileContentInfo
        {
            public string FilePath { get; set; }

            public string Content { get; set; }

            public string Hash { get; set; }

            public DateTime LastWriteTime { get; set; }

            public byte[] Bytes { get; set; }

            public bool IsValid { get; set; }
        }
    }
}
