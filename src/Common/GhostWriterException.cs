/*
 * Exception with a message and an optional inner cause, both handed to the base.
 */
using System;

namespace GhostWriter.Common
{
    internal class GhostWriterException : System.Exception
    {
        public GhostWriterException(string message, Exception? inner = null) : base(message, inner)
        {
        }
    }
}
