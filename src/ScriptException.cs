/*
 * Exception passing a message and an optional inner exception to its base.
 */
using System;

namespace GhostWriter
{
    internal class ScriptException : Exception
    {
        public ScriptException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }
}
