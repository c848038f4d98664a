/*
 * Exception carrying a message and an optional inner exception, both passed straight to the base
 * Exception.
 */
using GhostWriter.src;

namespace GhostWriter.src.Errors
{
    internal class ScriptException : Exception
    {
        public ScriptException(string message, Exception? inner = null) : base(message, inner)
        {
        }
    }
}
