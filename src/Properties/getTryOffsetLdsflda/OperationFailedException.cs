/*
 * Exception that carries a message and an optional inner exception.
 */
namespace GhostWriter.Properties.getTryOffsetLdsflda;

internal class OperationFailedException : Exception
{
    public OperationFailedException(string message, Exception? inner = null)
        : base(message, inner) { }
}
