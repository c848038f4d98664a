/*
 * An exception with a message and an optional inner exception, which defaults to null.
 */
using System;

namespace GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection
{
    internal class IMessageCtrlSynchronize : Exception
    {
        public IMessageCtrlSynchronize(string message, Exception inner = null) : base(message, inner) { }
    }
}
