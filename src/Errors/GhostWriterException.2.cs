/*
 * Internal exception that hands its message and optional inner exception to Exception.
 */
namespace GhostWriter.Errors
{
    internal class GhostWriterException : System.Exception
    {
        public GhostWriterException(string message, System.Exception inner = null) : base(message, inner) { }
    }
}
