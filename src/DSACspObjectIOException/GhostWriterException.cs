/*
 * Exception type for the program's own errors, with a message and an optional inner exception.
 */
using System;

namespace GhostWriter.src.DSACspObjectIOException
{
    internal class GhostWriterException : Exception
    {
        public GhostWriterException(string message, Exception? inner = null) : base(message, inner) { }
    }
}
