/*
 * Exception for injection failures, holding a message and an optional inner exception.
 */
using System;

namespace GhostWriter.Translation.Injection
{
    internal class InjectionException : Exception
    {
        public InjectionException(
            string message,
            Exception inner = null)
            : base(message, inner)
        {
        }
    }
}
