/*
 * Signals a package resolution failure, optionally wrapping its cause.
 */
using System;

namespace GhostWriter.Packages;

internal partial class PackageResolutionException : Exception
{
    public PackageResolutionException(string message, Exception inner = null) : base(message, inner) { }
}
