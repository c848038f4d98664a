/*
 * Exception raised for backend failures, with a message and an optional inner exception.
 */
using System;

namespace Ghostwriter.Backend.Exceptions
{
    class BackendException : Exception
    {
        public BackendException(string message, Exception? inner = null)
            : base(message, inner)
        {
        }
    }
}
