/*
 * Exception for a failed operation, with an optional inner exception giving the cause.
 */
#nullable enable
using System;

namespace GhostWriter.src.Errors
{
    internal class OperationFailedException : Exception
    {
        public OperationFailedException(
            string message,
            Exception? inner = null)
            : base(message, inner) { }
    }
}
