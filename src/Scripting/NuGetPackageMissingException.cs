/*
 * Describes a missing NuGet package by id, version, target framework and searched paths.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter.Scripting;

internal class NuGetPackageMissingException : Exception
{
    public string PackageId { get; }
    public string Version { get; }
    public string TargetFramework { get; }
    public IReadOnlyList<string> SearchedPaths { get; }
}
