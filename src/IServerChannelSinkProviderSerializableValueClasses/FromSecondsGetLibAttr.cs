/*
 * An exception built from a message and an optional inner exception, which defaults to null.
 */
using System;

namespace GhostWriter.src.IServerChannelSinkProviderSerializableValueClasses
{
    internal class FromSecondsGetLibAttr : Exception
    {
        public FromSecondsGetLibAttr(string message, Exception inner = null) : base(message, inner) { }
    }
}
