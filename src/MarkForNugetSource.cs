/*
 * Loads assemblies on demand, decides which project paths are ignored, and turns Grasshopper data
 * into plain values for scripts. AssemblyResolver hooks the domain's assembly-resolve event once
 * and preloads assemblies. Each later resolve request needs a path from FindAssemblyPath, then
 * reuses a matching loaded assembly or loads the file. IgnoreRules checks a path, made relative to
 * a root, against parsed rules, and the last matching rule decides. The remaining types are
 * exceptions that carry lookup details and an immutable record of a resolved package's id, version
 * and DLL paths.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using Rhino.Runtime;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Geometry;
using Grasshopper.Kernel.Geometry.Voronoi;
using Grasshopper.Documentation;
using Grasshopper.Kernel.Parameters;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using System.Reflection;
using Python.Runtime;
using System.Windows.Forms;
using Eto.Forms;
using Eto.Drawing;

namespace GhostWriter
{
internal static partial class AssemblyResolver {
    /// <summary>
    /// Guards _installed so that concurrent Install calls subscribe the handler only once.
    /// </summary>
    private static readonly object _lock = new object();
    private static bool _installed = false;
    /// <summary>
    /// Safe to call repeatedly; only the first call subscribes and preloads. _installed is set
    /// before PreloadAssemblies, so if a preload re-enters Install on this thread, the lock lets it
    /// in and the call returns at once.
    /// </summary>
    public static void Install() {
        lock (_lock) {
            if (_installed) return;
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
            _installed = true;
            PreloadAssemblies();
        }
    }
    /// <summary>
    /// Returns null when FindAssemblyPath has no path, which leaves the request unresolved by this
    /// handler. Otherwise an assembly already in the domain that the matcher accepts is returned
    /// before LoadFrom is tried.
    /// </summary>
    private static System.Reflection.Assembly OnAssemblyResolve(object sender, ResolveEventArgs args) {
        // args.Name is a full display name; only its simple name is used to find the path, while
        // the whole parsed name goes to the matcher.
        AssemblyName requestedName = new AssemblyName(args.Name);
        string path = FindAssemblyPath(requestedName.Name);
        if (path == null) return null;
        System.Reflection.Assembly loaded = FindLoadedAssembly(requestedName);
        if (loaded != null) return loaded;
        return System.Reflection.Assembly.LoadFrom(path);
    }
    /// <summary>
    /// Returns the first loaded assembly for which matcher.Matches is true, or null if there is
    /// none.
    /// </summary>
    private static System.Reflection.Assembly FindLoadedAssembly(AssemblyName requested) {
        LoadedAssemblyMatcher matcher = new LoadedAssemblyMatcher();
        matcher.Requested = requested;
        return AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(matcher.Matches);
    }
    private sealed partial class LoadedAssemblyMatcher {
        public AssemblyName Requested;
    }
    /// <summary>
    /// A missing path is skipped, and any exception from LoadFrom is swallowed, so one failed
    /// preload does not stop the others.
    /// </summary>
    private static void TryLoadAssembly(string assemblyName) {
        string path = FindAssemblyPath(assemblyName);
        if (path == null) return;
        try {
            System.Reflection.Assembly.LoadFrom(path);
        } catch { }
        }
    /// <summary>
    /// Returns null when the assembly has no file location, as with one loaded from bytes, or when
    /// no directory can be taken from it.
    /// </summary>
    private static string GetAssemblyDirectory() {
        string location = typeof(AssemblyResolver).Assembly.Location;
        if (string.IsNullOrEmpty(location)) return null;
        string directory = Path.GetDirectoryName(location);
        if (string.IsNullOrEmpty(directory)) return null;
        return directory;
        }
}
}
namespace GhostWriter.Ignore
{
internal sealed partial class IgnoreRules {
    public static string IgnoreFileName;
    private IgnoreRules(List<IgnoreRule> patterns) { _rules = patterns; }
    private readonly List<IgnoreRule> _rules;
    private static readonly string[] DefaultPatterns;
    /// <summary>
    /// The path is made relative to rootDirectory and both separator kinds become '/' before
    /// matching.
    /// </summary>
    public bool IsIgnored(string rootDirectory, string fullPath) {
        string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath).Replace(Path.DirectorySeparatorChar, '/').Replace(Path.AltDirectorySeparatorChar, '/');
        bool ignored = false;
        // Every rule is checked in order, so the last match wins. With "*.log" followed by
        // "!keep.log", "keep.log" is first set to ignored and then set back to not ignored by the
        // negated rule.
        foreach (IgnoreRule rule in _rules) if (rule.Matches(relativePath)) ignored = !rule.IsNegated;
        return ignored;
    }
    private static void AddRules(List<IgnoreRule> patterns, IEnumerable<string> lines) {
        foreach (string line in lines) {
            IgnoreRule rule = IgnoreRule.Parse(line);
            if (rule != null) patterns.Add(rule);
        }
    }
    private sealed partial class IgnoreRule {
        private readonly string _pattern;
        private readonly Regex _regex;
        private readonly bool _directoryOnly;
        private readonly bool _rooted;
        private readonly bool _containsSlash;
        private readonly bool _negated;
        public bool IsNegated { get { return _negated; } }
        /// <summary>
        /// Leading slashes are removed first. Directory-only rules go to MatchesDirectory. A
        /// pattern without a slash is then tried against each path segment before the whole path.
        /// </summary>
        public bool Matches(string relativePath) {
            relativePath = relativePath.TrimStart(new[] { '/' });
            if (_directoryOnly) return MatchesDirectory(relativePath);
            if (!_containsSlash && MatchesAnySegment(relativePath)) return true;
            return _regex.IsMatch(relativePath);
        }

        private bool MatchesAnySegment(string relativePath) {
            // For "src/bin/a.dll" the regex is tried on "src", "bin" and "a.dll", and true is
            // returned at the first segment it matches.
            foreach (string segment in relativePath.Split(new[] { '/' })) if (_regex.IsMatch(segment)) return true;
            return false;
        }
    }
}
}
namespace GhostWriter.Utilities
{
internal static class GooConverter {
    /// <summary>
    /// Checks the goo types one by one and returns the first match's wrapped value, so the order
    /// decides which branch takes a value.
    /// </summary>
    public static object ToScriptValue(object val) {
        if (val is GH_Boolean) return ((GH_Boolean)val).Value;
        if (val is GH_Integer) return ((GH_Integer)val).Value;
        if (val is GH_String) return ((GH_String)val).Value;
        if (val is GH_Number) return ((GH_Number)val).Value;
        if (val is GH_ComplexNumber) return ((GH_ComplexNumber)val).Value;
        if (val is GH_Time) return ((GH_Time)val).Value;
        if (val is GH_Colour) return ((GH_Colour)val).Value;
        if (val is GH_Point) return ((GH_Point)val).Value;
        if (val is GH_Vector) return ((GH_Vector)val).Value;
        if (val is GH_Plane) return ((GH_Plane)val).Value;
        if (val is GH_Interval) return ((GH_Interval)val).Value;
        if (val is GH_Interval2D) return ((GH_Interval2D)val).Value;
        if (val is GH_Guid) return ((GH_Guid)val).Value;
        if (val is GH_Box) return ((GH_Box)val).Value;
        if (val is GH_Transform) return ((GH_Transform)val).Value;
        if (val is GH_Line) return ((GH_Line)val).Value;
        if (val is GH_Circle) return ((GH_Circle)val).Value;
        if (val is GH_Arc) return ((GH_Arc)val).Value;
        if (val is GH_Curve) return ((GH_Curve)val).Value;
        if (val is GH_Rectangle) return ((GH_Rectangle)val).Value;
        if (val is GH_Mesh) return ((GH_Mesh)val).Value;
        // A surface wrapper holds a Brep; scripts receive its single untrimmed face's surface, or
        // else the Brep.
        if (val is GH_Surface) return ((GH_Surface)val).Value != null && ((GH_Surface)val).Value.IsSurface ? (object)((GH_Surface)val).Value.Surfaces[0] : ((GH_Surface)val).Value;
        if (val is GH_Brep) return ((GH_Brep)val).Value;
        // Anything not listed above falls back to the goo's own script value; a value that is not
        // IGH_Goo is returned as it is.
        return val is IGH_Goo goo ? goo.ScriptVariable() : val;
    }
}
}
namespace GhostWriter.Exceptions
{
/// <summary>
/// Keeps the given message and optional inner exception.
/// </summary>
internal class GhostWriterException : Exception {
    public GhostWriterException(string message, Exception inner = null)
        : base(message, inner) { }
}
}
namespace GhostWriter.Packages
{
// NuGetPackageNotFoundException.cs
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GhostWriter.Exceptions;

// Distinct exception to indicate a NuGet package could not be found
internal class NuGetPackageNotFoundException : System.Exception
{
    public string PackageId { get; }
    public string Version { get; }
    public string TargetFramework { get; }
    public System.Collections.Generic.IReadOnlyList<string> SearchedPaths { get; }
}
}
namespace GhostWriter.Projects
{
internal class ReferenceResolutionException : Exception {
    /// <summary>
    /// Stores every argument as given, with no null checks, so a handler can report which reference
    /// failed and where it was looked for.
    /// </summary>
    public ReferenceResolutionException(string referenceName, string hintPath, string resolvedPath, string csprojPathOrDir, string message)
        : base(message) {
        ReferenceName = referenceName;
        HintPath = hintPath;
        ResolvedPath = resolvedPath;
        CsprojPathOrDir = csprojPathOrDir;
    }
    
    public string ReferenceName { get; }
    public string HintPath { get; }
    public string ResolvedPath { get; }
    public string CsprojPathOrDir { get; }
}
}
namespace GhostWriter
{
/// <summary>
/// Get-only properties set once in the constructor; DllPaths keeps the list reference that the
/// caller passed in.
/// </summary>
internal sealed class ResolvedPackage
{
    public string Id { get; }
    public string Version { get; }
    public IReadOnlyList<string> DllPaths { get; }
    public ResolvedPackage(string id, string version, IReadOnlyList<string> dllPaths)
    {
        Id = id;
        Version = version;
        DllPaths = dllPaths;
    }
}
}
