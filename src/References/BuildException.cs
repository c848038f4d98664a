/*
 * Exception carrying a message and an optional inner exception, which defaults to null.
 */
using System;

namespace GhostWriter.References
{
    internal class BuildException : Exception
    {
        public BuildException(string message, Exception inner = null) : base(message, inner) { }
    }
}
