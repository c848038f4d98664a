/*
 * An exception that carries a message and an optional inner exception, both passed straight to
 * Exception.
 */
using System;

namespace GhostWriter.Properties.IApplicationTrustManagerXsdType;

internal class PluginException : Exception
{
    public PluginException(string message, Exception? inner = null)
        : base(message, inner) { }
}
