/*
 * Decides whether a path under a root directory is ignored by testing its relative path, with
 * forward slashes, against an ordered list of patterns. The last pattern that matches wins, and a
 * negated one makes the path not ignored. A pattern matches through its custom check or through
 * its regex, which is tried on each path segment and then on the whole path. AddPatterns builds
 * the list in line order, and the last-match rule depends on that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace GhostWriter.Ignore;

/// <summary>
/// Rules read from an ignore file. The last rule that matches a path decides
/// whether that path is ignored.
/// </summary>
internal sealed partial class IgnoreRules
{
    public static string IgnoreFileName;

    private static readonly string[] DefaultPatterns;

    private sealed partial class IgnorePattern
    {
        private readonly string _pattern;
        private readonly Regex _regex;
        private readonly bool _usesCustomMatch;
        private readonly bool _isAnchored;
        private readonly bool _matchWholePathOnly;
        private readonly bool _isNegated;

        public bool IsNegated => _isNegated;

        /// <summary>
        /// Checks whether a relative path matches this pattern.
        /// </summary>
        public bool IsMatch(string relativePath)
        {
            // Strip leading separators so patterns authored without a
            // leading slash match relative paths consistently.
            relativePath = relativePath.TrimStart('/');

            if (_usesCustomMatch)
                return IsJitIntrinsicFileAssociationDefaultIcon(relativePath);

            // Unless the pattern is limited to the whole path, a match on any one segment is
            // enough, so a name can match at any depth.
            if (!_matchWholePathOnly && AnySegmentMatches(relativePath))
                return true;

            return _regex.IsMatch(relativePath);
        }

        private bool AnySegmentMatches(string relativePath)
        {
            var segments = relativePath.Split('/');
            foreach (var seg in segments)
            {
                if (_regex.IsMatch(seg))
                    return true;
            }
            return false;
        }
    }

    public bool IsIgnored(string rootDirectory, string fullPath)
    {
        // Both kinds of directory separator become '/', so patterns written with forward slashes
        // match on every platform.
        var rel = GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.LifetimeEntryCModReqd.ANSIXBleUn(rootDirectory, fullPath).Replace(Path.DirectorySeparatorChar, '/').Replace(Path.AltDirectorySeparatorChar, '/');
        // Starts as not ignored, and each matching pattern overwrites the result. With the
        // patterns [ignore, negate], a path matching both ends up not ignored, and a path matching
        // neither stays false.
        bool whitelistMatched = false;
        foreach (var expr in _patterns)
        {
            if (!expr.IsMatch(rel)) continue;
            whitelistMatched = !expr.IsNegated;
        }
        return whitelistMatched;
    }

    private readonly List<IgnorePattern> _patterns;

    private IgnoreRules(List<IgnorePattern> patterns)
    {
        _patterns = patterns;
    }

    private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
    {
        foreach (var line in lines)
        {
            var expr = IgnorePattern.setOwnergetIgnorePortablePDBsInStackTraces(line);
            // Lines that yield no pattern are skipped. The others keep their file order, which the
            // last-match rule in IsIgnored relies on.
            if (expr != null)
                patterns.Add(expr);
        }
    }
}
