/*
 * Signals a writer failure, optionally wrapping the exception that caused it.
 */
using System;

namespace GhostWriter.Engine.CodeGeneration
{
    class WriterException : Exception
    {
        public WriterException(string message, Exception? inner = null) : base(message, inner) { }
    }
}
