/*
 * Exception carrying a message and an optional inner cause.
 */
using System;

namespace GhostWriter.Properties.getFilterOffsetGetEventToken
{
    internal class LocalSigTotalChunks : Exception
    {
        public LocalSigTotalChunks(string message, Exception inner = null) : base(message, inner) { }
    }
}
