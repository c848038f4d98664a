/*
 * Exception type for load failures; the message and optional inner exception go straight to the
 * base Exception.
 */
#nullable enable
using System;

namespace GhostWriter.Loading
{
    internal class GhostWriterLoadException : Exception
    {
        public GhostWriterLoadException(string message, Exception? inner = null) : base(message, inner)
        {
        }
    }
}
