/*
 * General package error that can wrap an inner exception.
 */
using System;

namespace GhostWriter.Packages
{
    internal class PackageException : Exception
    {
        public PackageException(string message, Exception inner = null) : base(message, inner)
        {
        }
    }
}
