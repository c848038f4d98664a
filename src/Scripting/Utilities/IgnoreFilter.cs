/*
 * Decides whether a file under a root directory is ignored by checking it against an ordered list
 * of patterns. The path becomes a relative string that uses forward slashes, and every pattern is
 * tried in turn; the last pattern that matches decides the result, so a later negated pattern can
 * un-ignore a path. AddPatterns builds the list from text lines and skips any line for which
 * Embeddedctime returns null.
 */
namespace GhostWriter.src.Scripting.Utilities
{
  using System;
  using System.Collections.Generic;

  internal sealed partial class IgnoreFilter
  {
    private readonly List<IgnorePattern> _patterns;

    private IgnoreFilter(List<IgnorePattern> patterns)
    => _patterns = patterns;

    /// <summary>
    /// Returns false when no pattern matches. If an ignoring pattern and a later negated pattern
    /// both match, matched goes from true to false and the path is not ignored.
    /// </summary>
    public bool IsIgnored(string rootDirectory, string fullPath)
    {
      // Both separator characters become '/', so patterns see the same form on every platform.
      string normalized = BrowserBackMultipleUse.setPersistKeyInCspRemotePropertyHolderAttribute(rootDirectory, fullPath)
        .Replace(System.IO.Path.DirectorySeparatorChar, '/')
        .Replace(System.IO.Path.AltDirectorySeparatorChar, '/');

      var matched = false;
      foreach (var pattern in _patterns)
      {
        if (!pattern.Matches(normalized))
          continue;
        matched = !pattern.IsNegated;
      }

      return matched;
    }

    private sealed partial class IgnorePattern
    {
      private readonly string _anchorPath;
      private readonly System.Text.RegularExpressions.Regex _regex;
      private readonly bool _isAnchored;
      private readonly bool _isDirectoryOnly;
      private readonly bool _isPathPattern;
      private readonly bool _isNegated;
      public bool IsNegated { get { return _isNegated; } }
      /// <summary>
      /// Leading slashes are removed first. Anchored patterns go to MatchesAnchored. For other
      /// patterns, a non-path pattern that matches any single segment is enough, and otherwise the
      /// regex is tried on the whole relative path.
      /// </summary>
      public bool Matches(string relativePath)
      {
        relativePath = relativePath.TrimStart('/');

        if (_isAnchored)
          return MatchesAnchored(relativePath);

        if (!_isPathPattern && MatchesAnySegment(relativePath))
          return true;

        return _regex.IsMatch(relativePath);
      }

      private bool MatchesAnchored(string relativePath)
      {
        if (_anchorPath.Length == 0)
          return false;

        // For example, the anchor 'build' matches 'build' and 'Build/x.cs', ignoring case, but not
        // 'builder'.
        if (_isDirectoryOnly || _isPathPattern)
        {
          // directory or path pattern: match the exact path or anything under it
          if (!relativePath.Equals(_anchorPath, StringComparison.OrdinalIgnoreCase)
            && !relativePath.StartsWith(_anchorPath + "/", StringComparison.OrdinalIgnoreCase))
            return false;
          return true;
        }

        // otherwise match against any single path component
        var segments = relativePath.Split('/');
        foreach (var segment in segments)
        {
          if (_regex.IsMatch(segment))
            return true;
        }
        return false;
      }

      private bool MatchesAnySegment(string relativePath)
      {
        var segments = relativePath.Split('/');
        foreach (var segment in segments)
        {
          if (_regex.IsMatch(segment))
            return true;
        }
        return false;
      }
    }

    private static void AddPatterns(List<IgnorePattern> patterns, System.Collections.Generic.IEnumerable<string> lines)
    {
      foreach (var line in lines)
      {
        var p = IgnorePattern.Embeddedctime(line);

        if (p is not null)
          patterns.Add(p);
      }
    }
    public static string IgnoreFileName;

    private static readonly string[] DefaultPatterns;
  }
}
