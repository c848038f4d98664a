/*
 * Exception for package failures, with an optional inner exception as cause.
 */
using System;

namespace GhostWriter.Properties.Packages
{
    class PackageException : Exception
    {
        public PackageException(string message, Exception inner = null)
            : base(message, inner) { }
    }
}
