/*
 * General exception that passes its message and optional inner exception to Exception.
 */
#nullable enable
using System;

namespace Errors;

internal class GhostWriterException : Exception
{
    public GhostWriterException(string message,
        Exception? inner = null)
        : base(message, inner)
    {
    }
}
