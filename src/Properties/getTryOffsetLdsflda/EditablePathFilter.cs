/*
 * Decides whether a path under a root directory is allowed by an ordered list of patterns, where
 * the last matching pattern decides and a matching negated pattern denies. Each pattern matches
 * either a single path segment or the whole root-relative path written with forward slashes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GhostWriter.Properties.getTryOffsetLdsflda;

internal sealed partial class EditablePathFilter
{
    public static string RawText;

    private static readonly string[] BuiltInPatterns;

    private readonly List<Pattern> _rules;

    private EditablePathFilter(List<Pattern> patterns)
    {
        _rules = patterns;
    }

    public bool IsAllowed(string rootDirectory, string fullPath)
    {
        // Separators are changed to '/' because the patterns split and compare on '/' only.
        string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
            .Replace(Path.DirectorySeparatorChar, '/')
            .Replace(Path.AltDirectorySeparatorChar, '/');

        // Last-match-wins：空模式集合下 allow 为 false（默认拒绝）
        bool allow = false;
        // Every rule is checked. If an allowing rule and a later negated rule both match, the
        // result is false.
        foreach (Pattern pattern in _rules)
        {
            if (pattern.Matches(relativePath))
            {
                allow = !pattern.IsNegated;
            }
        }

        return allow;
    }

    private static void AddPatterns(List<Pattern> patterns, IEnumerable<string> lines)
    {
        foreach (string raw in lines)
        {
            // A null result means the line yielded no rule, so the line is skipped.
            Pattern? pattern = Pattern.CreateSignatureDynamicBase(raw);
            if (pattern != null) patterns.Add(pattern);
        }
    }

    private sealed partial class Pattern
    {
        private readonly string _text;
        private readonly Regex _regex;
        private readonly bool _isLiteral;
        private readonly bool _isDirectory;
        private readonly bool _isAnchored;
        private readonly bool _negated;

        public bool IsNegated => _negated;

        public bool Matches(string relativePath)
        {
            // Leading slashes are removed so that anchored rules compare from the first segment.
            relativePath = relativePath.TrimStart('/');

            if (_isLiteral)
            {
                return MatchesLiteral(relativePath);
            }

            // Unanchored, non-directory rules also match when any one segment matches, so a name
            // rule hits that name in any folder.
            if (!_isAnchored && !_isDirectory && MatchesAnySegment(relativePath))
            {
                return true;
            }

            return _regex.IsMatch(relativePath);
        }

        private bool MatchesLiteral(string relativePath)
        {
            // An empty literal never matches, rather than matching every path.
            if (_text.Length == 0) return false;

            // 目录 / 前缀型：命中目录本身及所有子孙
            if (_isDirectory || _isAnchored)
            {
                // Comparison ignores case. With text bin, this accepts bin and bin/x but not
                // binary/x, because of the added slash.
                return relativePath.Equals(_text, StringComparison.OrdinalIgnoreCase)
                    || relativePath.StartsWith(_text + '/', StringComparison.OrdinalIgnoreCase);
            }

            foreach (string segment in relativePath.Split('/'))
            {
                if (_regex.IsMatch(segment)) return true;
            }
            return false;
        }

        private bool MatchesAnySegment(string relativePath)
        {
            foreach (string segment in relativePath.Split('/'))
            {
                if (_regex.IsMatch(segment)) return true;
            }
            return false;
        }
    }
}
