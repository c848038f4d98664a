/*
 * Exception for a failed package restore; the inner exception is optional and defaults to null.
 */
using System;

namespace GhostWriter.Properties.Restore
{
    class PackageRestoreException : Exception
    {
        public PackageRestoreException(string message, Exception inner = null) : base(message, inner) { }
    }
}
