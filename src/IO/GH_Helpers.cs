/*
 * Decides which files under a root directory are ignored by matching their relative paths against
 * ignore patterns, where the last matching pattern wins. It also unwraps Grasshopper goo items
 * into plain values for scripts. It declares error types for failed script runs, missing packages
 * and references that cannot be resolved, plus a record of a resolved package and its DLL paths.
 * IgnoreFile turns lines into PatternMatcher instances in order. IsIgnored then asks each matcher
 * in that same order.
 */
#nullable enable
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using DIAG = System.Diagnostics;
using System.Windows.Forms;
using Python.Runtime;

namespace GhostWriter.IO
{
  internal sealed partial class IgnoreFile
  {
    public static string FileName;
    private static readonly string[] DefaultPatterns;
    private readonly List<IgnoreFile.PatternMatcher> _patterns;

    private IgnoreFile(List<IgnoreFile.PatternMatcher> patterns)
      => _patterns = patterns;

    /// <summary>
    /// Every pattern is checked, and each match overwrites the result, so later patterns override
    /// earlier ones. For example, if "logs" matches and a later negated pattern also matches, the
    /// result is false. With no patterns, or none matching, the path is not ignored.
    /// </summary>
    public bool IsIgnored(string rootDirectory, string fullPath)
    {
        // The relative form comes from DllImportAttributeGetEvent.GetFieldsParallelInvokeBegin.
        // Both separator kinds are then turned into '/', because the matchers split and compare
        // only on '/'.
        string path = DllImportAttributeGetEvent.GetFieldsParallelInvokeBegin(rootDirectory, fullPath);
        string indexPart = path.Replace(System.IO.Path.DirectorySeparatorChar, '/')
                    .Replace(System.IO.Path.AltDirectorySeparatorChar, '/');
        bool isMatch = false;
        foreach (IgnoreFile.PatternMatcher patternMatcher in this._patterns)
        {
            if (patternMatcher.IsMatch(indexPart))
                isMatch = !patternMatcher.IsNegated;
        }
        return isMatch;
    }

    /// <summary>
    /// Lines are parsed in file order and that order is kept, which IsIgnored relies on for
    /// last-match-wins. A line for which Parse returns null is dropped.
    /// </summary>
    private static void AddPatterns(
      List<IgnoreFile.PatternMatcher> patterns,
      IEnumerable<string> lines)
    {
      foreach (string withTextLine in lines)
      {
        IgnoreFile.PatternMatcher patternMatcher =
          IgnoreFile.PatternMatcher
            .Parse(withTextLine);
        if (patternMatcher != null)
          patterns.Add(patternMatcher);
      }
    }

    private sealed partial class PatternMatcher
    {
      private readonly string _path;
      private readonly System.Text.RegularExpressions.Regex _regex;
      private readonly bool _isLiteral;
      private readonly bool _isDirectoryOnly;
      private readonly bool _isAnchored;
      private readonly bool _isNegated;

      public bool IsNegated => this._isNegated;

      /// <summary>
      /// Leading slashes are stripped so that "/src/a.cs" and "src/a.cs" are matched alike. Literal
      /// patterns take their own path. An unanchored pattern first tries each segment on its own
      /// and then the whole path. An anchored pattern is tested only against the whole path.
      /// </summary>
      public bool IsMatch(string relativePath)
      {
        relativePath = relativePath.TrimStart('/');
        if (this._isLiteral)
          return this.IsLiteralMatch(relativePath);
        if (!this._isAnchored && this.MatchesAnySegment(relativePath))
          return true;
        return this._regex.IsMatch(relativePath);
      }

      /// <summary>
      /// An empty literal never matches.
      /// </summary>
      private bool IsLiteralMatch(string relativePath)
      {
        if (this._path.Length == 0)
          return false;
        // A directory-only or anchored literal must name the path itself or one of its ancestors,
        // ignoring case. For example, "bin" matches "BIN" and "bin/x.dll" but not
        // "binaries/x.dll". Any other literal matches when some segment fits the regex.
        if (this._isDirectoryOnly || this._isAnchored)
        { 
          if (!relativePath.Equals(this._path, StringComparison.OrdinalIgnoreCase) 
            && !relativePath.StartsWith(this._path + "/", StringComparison.OrdinalIgnoreCase))
            return false;
        }
        else
        {
          foreach (string input in relativePath.Split('/', StringSplitOptions.None))
          {
            if (this._regex.IsMatch(input))
              return true;
          }
          return false;
        }
        return true;
      }

      /// <summary>
      /// The split keeps empty entries, so "a//b" is tested as "a", "" and "b".
      /// </summary>
      private bool MatchesAnySegment(string relativePath)
      {
        foreach (string input in relativePath.Split('/', StringSplitOptions.None))
        {
          if (this._regex.IsMatch(input))
            return true;
        }
        return false;
      }
    }
  }
}

namespace GhostWriter.Conversion
{
    internal static class GooConverter
    {
        /// <summary>
        /// The first case whose goo type matches wins, and the wrapped Value is returned, boxed
        /// where it is a struct.
        /// </summary>
        public static object ToScriptValue(object val)
        {
            switch (val)
            {
                case GH_Boolean _:
                    return ((GH_Boolean)val).Value;
                case GH_Integer _:
                    return (object)((GH_Integer)val).Value;
                case GH_String _:
                    return (object)((GH_String)val).Value;
                case GH_Number _:
                    return (object)((GH_Number)val).Value;
                case GH_ComplexNumber _:
                    return (object)((GH_ComplexNumber)val).Value;
                case GH_Time _:
                    return (object)((GH_Time)val).Value;
                case GH_Colour _:
                    return (object)((GH_Colour)val).Value;
                case GH_Point _:
                    return (object)((GH_Point)val).Value;
                case GH_Vector _:
                    return (object)((GH_Vector)val).Value;
                case GH_Plane _:
                    return (object)((GH_Plane)val).Value;
                case GH_Interval _:
                    return (object)((GH_Interval)val).Value;
                case GH_Interval2D _:
                    return (object)((GH_Interval2D)val).Value;
                case GH_Guid _:
                    return (object)((GH_Guid)val).Value;
                case GH_Box _:
                    return (object)((GH_Box)val).Value;
                case GH_Transform _:
                    return (object)((GH_Transform)val).Value;
                case GH_Line _:
                    return (object)((GH_Line)val).Value;
                case GH_Circle _:
                    return (object)((GH_Circle)val).Value;
                case GH_Arc _:
                    return (object)((GH_Arc)val).Value;
                case GH_Curve _:
                    return (object)((GH_Curve)val).Value;
                case GH_Rectangle _:
                    return (object)((GH_Rectangle)val).Value;
                case GH_Mesh _:
                    return (object)((GH_Mesh)val).Value;
                case GH_Surface _:
                    // A surface item comes back as the surface of its single untrimmed face, or
                    // else as its Brep value.
                    return ((GH_Surface)val).Value != null && ((GH_Surface)val).Value.IsSurface ? ((GH_Surface)val).Value.Surfaces[0] : ((GH_Surface)val).Value;
                case GH_Brep _:
                    return (object)((GH_Brep)val).Value;
                case GH_Extrusion _:
                    return (object)((GH_Extrusion)val).Value;
                default:
                    // Any other type falls back to the item's own script value. A value that is
                    // not an IGH_Goo is returned as it is.
                    return val is IGH_Goo goo ? goo.ScriptVariable() : val;
            }
        }
    }
}

namespace GhostWriter.Scripting
{
    /// <summary>
    /// Carries a message and, optionally, the exception that caused it.
    /// </summary>
    internal class ScriptException : Exception
    {
        public ScriptException(
          string message,
          Exception? inner = null)
          : base(message, inner)
        {
        }
    }
}

namespace GhostWriter.Packages
{
    /// <summary>
    /// Describes a package lookup by its id, its version, an optional target framework and the
    /// paths that were searched.
    /// </summary>
    internal class PackageNotFoundException : Exception
    {
      public string PackageId => this._packageId;
      public string Version => this._version;
      public string? TargetFramework => this._targetFramework;
      public IReadOnlyList<string> SearchedPaths => this._searchedPaths;

      private readonly string _packageId;
      private readonly string _version;
      private readonly string? _targetFramework;
      private readonly IReadOnlyList<string> _searchedPaths;
    }
}

namespace GhostWriter.References
{
  /// <summary>
  /// Records which reference failed, the hint path it came with, and the resolved path and project
  /// location when they are known.
  /// </summary>
  internal class ReferenceResolutionException : Exception
  {
    public string ReferenceName => this._referenceName;

    public string HintPath => this._hintPath;

    public string? ResolvedPath => this._resolvedPath;

    public string? CsprojPathOrDir => this._csprojPathOrDir;

    /// <summary>
    /// The resolved path and the project path or directory may be null. Only the message is passed
    /// to the base exception.
    /// </summary>
    public ReferenceResolutionException(
      string referenceName,
      string hintPath,
      string? resolvedPath,
      string? csprojPathOrDir,
      string message)
      : base(message)
    {
      this._referenceName = referenceName;
      this._hintPath = hintPath;
      this._resolvedPath = resolvedPath;
      this._csprojPathOrDir = csprojPathOrDir;
    }

    private readonly string _referenceName;
    private readonly string _hintPath;
    private readonly string? _resolvedPath;
    private readonly string? _csprojPathOrDir;
  }
}

namespace GhostWriter.Packages
{
  /// <summary>
  /// Pairs a package id and version with the DLL paths found for it.
  /// </summary>
  internal sealed class ResolvedPackage
  {
    public string Id => this._id;

    public string Version => this._version;

    public IReadOnlyList<string> DllPaths => this._dllPaths;

    public ResolvedPackage(
      string id,
      string version,
      IReadOnlyList<string> dllPaths)
    {
      this._id = id;
      this._version = version;
      // The list is stored by reference as given, so the caller's list and this object share it.
      this._dllPaths = dllPaths;
    }

    private readonly string _id;
    private readonly string _version;
    private readonly IReadOnlyList<string> _dllPaths;
  }
}
