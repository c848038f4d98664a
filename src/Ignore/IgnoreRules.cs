/*
 * Decides whether a path under a root directory is excluded, using pattern lines that are parsed
 * in order. IsIgnored turns the path into a root-relative, slash-separated form and tests every
 * pattern. The last matching pattern decides, so a later negated pattern can re-include a path an
 * earlier one excluded. Directory-only, anchored and slash-containing flags choose between
 * whole-path, prefix and per-segment matching.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GhostWriter.src;

namespace GhostWriter.src.Ignore
{
	internal sealed partial class IgnoreRules
	{
		private readonly List<IgnorePattern> _patterns;
		/// <summary>
		/// Each built-in entry ends with a slash.
		/// </summary>
		private static readonly string[] DefaultPatterns = new string[]
		{
			"GhostWriter/",
			"GhostWriterOld/",
			"MainOld/",
			"GhostWriter.Models/",
			"bin/",
			"obj/",
			".git/",
		};
		public static string IgnoreFilePath = null;

		private IgnoreRules(List<IgnorePattern> patterns)
		{
			_patterns = patterns;
		}

		public bool IsIgnored(string rootDirectory, string fullPath)
		{
			// Both separator kinds become '/' so patterns behave the same on every platform.
			string relativePath = GhostWriter.Utilities.PathHelper.GetRelativePath(rootDirectory, fullPath)
				.Replace(Path.DirectorySeparatorChar, '/')
				.Replace(Path.AltDirectorySeparatorChar, '/');

			// The result starts as not ignored, and each match overwrites it. For example, an
			// exclude followed by a matching negated pattern ends as false.
			bool matched = false;
			foreach (IgnorePattern p in _patterns)
			{
				if (p.IsMatch(relativePath))
				{
					matched = !p.IsNegated;
				}
			}

			return matched;
		}

		private static void AddPatterns(List<IgnorePattern> patterns, IEnumerable<string> lines)
		{
			foreach (string line in lines)
			{
				// Parse returns null for blank or skipped lines, and those are dropped.
				IgnorePattern entry = IgnorePattern.Parse(line);
				if (entry != null)
				{
					patterns.Add(entry);
				}
			}
		}

		private sealed partial class IgnorePattern
		{
			private readonly string _pattern;
			private readonly Regex _regex;
			private readonly bool _isDirectoryOnly;
			private readonly bool _isAnchored;
			private readonly bool _containsSlash;
			private readonly bool _isNegated;

			public bool IsNegated => _isNegated;

			public static IgnorePattern Parse(string line)
			{
				if (line == null)
					return null;

				string value = line.Trim();

				// A blank line, or a line beginning with one particular character, produces no
				// pattern.
				if (value.Length == 0 || value.StartsWith(new string(new char[] { Convert.ToChar(112 ^ 83) }), StringComparison.Ordinal))
					return null;

				bool negated = false;

				// A different leading character marks negation. It is stripped and the rest is
				// trimmed again, so a line holding only that character yields null below.
				if (value.StartsWith(new string(new char[] { Convert.ToChar(185 ^ 152) }), StringComparison.Ordinal))
				{
					negated = true;
					value = value.Substring(1).Trim();
				}

				if (value.Length == 0)
					return null;

				return new IgnorePattern(value, negated);
			}

			public bool IsMatch(string relativePath)
			{
				// Leading slashes are removed so "/bin" and "bin" compare alike.
				relativePath = relativePath.TrimStart(new char[] { '/' });

				if (_isDirectoryOnly)
					return MatchesDirectory(relativePath);

				// An unanchored, slash-free pattern may match any single segment, so a name
				// pattern matches "a/b/name" through its last segment. Otherwise the regex tests
				// the whole path.
				if (!_containsSlash && !_isAnchored && AnySegmentMatches(relativePath)) 
					return true;

				return _regex.IsMatch(relativePath);
			}

			private bool MatchesDirectory(string relativePath)
			{
				if (_pattern.Length == 0) return false;

				if (_isAnchored || _containsSlash)
				{
					// Anchored or slash-containing directory patterns match the path itself, or
					// the path followed by one fixed character, ignoring case; for example, "obj"
					// equals "OBJ".
					if (relativePath.Equals(_pattern, StringComparison.OrdinalIgnoreCase)) return true;
					return relativePath.StartsWith(_pattern + new string(new char[] { Convert.ToChar(65 ^ 110) }), StringComparison.OrdinalIgnoreCase);
				}

				// Every segment, including the last one, is tested against the regex.
				foreach (string c in relativePath.Split(new char[]{'/'}))
					if (_regex.IsMatch(c)) return true;
				return false;
			}

			private bool AnySegmentMatches(string relativePath)
			{
				foreach (string c in relativePath.Split(new char[]{'/'}))
					if (_regex.IsMatch(c)) return true;
				return false;
			}
		}
	}
}
