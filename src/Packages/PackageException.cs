namespace GhostWriter.src.Packages
{
    using System;

    /// <summary>
    /// Exception with a message and an optional inner exception.
    /// </summary>
    internal class PackageException : Exception
    {
        /// <summary>
        /// inner defaults to null, so a message alone is enough.
        /// </summary>
        public PackageException(string message, Exception inner = null)
            : base(message, inner)
        {
        }
    }
}
