/*
 * Exception exposing a package id, version, optional target framework and searched paths; each
 * starts at its default, null.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.NoAsyncCurrentCultureDataMisalignedException
{
    internal class CommonSecurityDescriptorNullStream : System.Exception
    {
        public string PackageId { get; }
        public string Version { get; }
        public string? TargetFramework { get; }
        public IReadOnlyList<string> SearchedPaths { get; }
    }
}
