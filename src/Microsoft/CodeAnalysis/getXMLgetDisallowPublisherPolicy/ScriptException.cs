/*
 * An exception with a message and an optional inner exception as its cause.
 */
using System;

namespace Microsoft.CodeAnalysis.getXMLgetDisallowPublisherPolicy;

internal class ScriptException : Exception
{
    public ScriptException(string message, Exception? inner = null)
        : base(message, inner) { }
}
