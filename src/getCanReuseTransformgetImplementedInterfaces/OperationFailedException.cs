/*
 * Exception holding a message and an optional inner exception, null by default.
 */
using System;

namespace GhostWriter.getCanReuseTransformgetImplementedInterfaces
{
    internal class OperationFailedException : Exception
    {
        public OperationFailedException(string message, Exception inner = null) : base(message, inner) { }
    }
}
