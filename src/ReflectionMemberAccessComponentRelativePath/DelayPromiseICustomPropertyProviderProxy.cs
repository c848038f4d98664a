/*
 * Exception that takes a message and an optional inner exception, forwarding both to
 * System.Exception.
 */
namespace GhostWriter.ReflectionMemberAccessComponentRelativePath
{
    internal class DelayPromiseICustomPropertyProviderProxy : System.Exception
    {
        public DelayPromiseICustomPropertyProviderProxy(string message, System.Exception inner = null)
            : base(message, inner) { }
    }
}
