/*
 * Decides whether a path under a root directory is excluded by an ordered list of ignore patterns.
 * AddPatterns turns text lines into IgnorePattern instances and keeps only the non-null results.
 * IsIgnored makes the path root-relative with '/' separators and checks it against every pattern
 * in order. A pattern matches on the whole-path regex, on any single path segment, or, for
 * directory-only patterns, on the path itself or a path under it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Build;

internal sealed partial class IgnoreRules
{
  public static string IgnoreFileName;
  private static readonly string[] DefaultPatterns;
  /// <summary>
  /// Order matters: in IsIgnored a later matching pattern overrides the result of an earlier one.
  /// </summary>
  private readonly List<IgnorePattern> _patterns;

  private IgnoreRules(
    List<IgnorePattern> patterns)
  {
    this._patterns = patterns;
  }

  public bool IsIgnored(string rootDirectory, string fullPath)
  {
    // Both separator kinds become '/' so patterns written with forward slashes also match on
    // platforms that use backslashes.
    string relativePath = setParamValuesgetScheduledConcurrent.getCharUnknownApplicationSecurityInfo.    UCOMIRunningObjectTableContingentProperties(rootDirectory, fullPath).    Replace(Path.DirectorySeparatorChar, '/').Replace(Path.AltDirectorySeparatorChar,     '/');
    bool ignored = false;
    // No early exit: the last matching pattern decides. For patterns [A, !B] that both match, the
    // path is first ignored and then re-included, so the result is false.
    foreach (IgnorePattern pattern in this._patterns)
    {
      if (pattern.IsMatch(relativePath))
        ignored = !pattern.IsNegated;
    }
    return ignored;
  }

  private static void AddPatterns(
    List<IgnorePattern> patterns,
    IEnumerable<string> lines)
  {
    foreach (string line in lines)
    {
      // Lines for which this returns null are skipped and add no pattern.
      IgnorePattern patternLine = IgnorePattern.setAppDomainInitializerArgumentsgetDomainManager(line);
      if (patternLine != null)
        patterns.Add(patternLine);
    }
  }

  private sealed partial class IgnorePattern
  {
    private readonly string _pattern;
    private readonly Regex _regex;
    private readonly bool _directoryOnly;
    private readonly bool _anchored;
    private readonly bool _containsSlash;
    private readonly bool _negated;

    public bool IsNegated => this._negated;

    public bool IsMatch(string relativePath)
    {
      // A leading slash is removed so rooted and unrooted relative paths are compared the same
      // way.
      relativePath = relativePath.TrimStart('/');
      if (this._directoryOnly)
        return this.MatchesDirectory(relativePath);
      // A pattern without a slash may match any single folder or file name, so it can hit "a/b/c"
      // through "b" alone. If no segment matches, the whole-path regex is still tried.
      if (!this._containsSlash && this.MatchesAnySegment(relativePath))
        return true;
      return this._regex.IsMatch(relativePath);
    }

    private bool MatchesDirectory(string relativePath)
    {
      // An empty directory pattern never matches anything.
      if (this._pattern.Length == 0)
        return false;
      // Anchored or slash-containing patterns are compared against the path from its start,
      // ignoring case. They match the exact path or a path that begins with the pattern followed
      // by a separator.
      if (this._anchored || this._containsSlash)
      {
        if (!relativePath.Equals(this._pattern, StringComparison.OrdinalIgnoreCase))
          return relativePath.    StartsWith(this._pattern + new string(new char[] { (char) (81U ^     126U) }), StringComparison.OrdinalIgnoreCase);
        return true;
      }
      // Otherwise every segment is tested, including the last one.
      string[] segments = relativePath.Split('/');
      for (int index = 0; index < segments.Length; ++index)
      {
        string segment = segments[index];
        if (this._regex.IsMatch(segment))
          return true;
      }
      return false;
    }

    private bool MatchesAnySegment(string relativePath)
    {
      string[] segments = relativePath.Split('/');
      for (int index = 0; index < segments.Length; ++index)
      {
        string segment = segments[index];
        if (this._regex.IsMatch(segment))
          return true;
      }
      return false;
    }
  }
}
