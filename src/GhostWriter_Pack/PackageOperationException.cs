/*
 * An exception for a failed package operation, carrying a message and an optional inner exception.
 */
using System;

namespace GhostWriter_Pack
{
    internal class PackageOperationException : Exception
    {
        public PackageOperationException(string message, Exception? inner = null) : base(message, inner)
        {
        }
    }
}
