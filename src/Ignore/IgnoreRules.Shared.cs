using System.Text.RegularExpressions;

namespace GhostWriter.src.Ignore
{
	// Security: one entry on the kept ignore rules for the other versions of them (the same rules
	// under other names, called by nothing, each without its pattern parser or constructor): they
	// parse a line and shape a pattern here, so the rules stand written once.
	internal sealed partial class IgnoreRules
	{
		/// <summary>A parsed pattern: its text without slashes at the ends, regex and flags.</summary>
		internal readonly struct PatternShape
		{
			public readonly string Text;
			public readonly Regex Regex;
			public readonly bool DirectoryOnly, Anchored, ContainsSlash, Negated;

			public PatternShape(string text, Regex regex, bool directoryOnly, bool anchored, bool containsSlash, bool negated)
			{
				Text = text; Regex = regex; DirectoryOnly = directoryOnly; Anchored = anchored; ContainsSlash = containsSlash; Negated = negated;
			}

			/// <summary>The parts in the kept pattern's order, which the other versions' fields take.</summary>
			public void Deconstruct(out string text, out Regex regex, out bool directoryOnly, out bool anchored, out bool containsSlash, out bool negated) =>
				(text, regex, directoryOnly, anchored, containsSlash, negated) = (Text, Regex, DirectoryOnly, Anchored, ContainsSlash, Negated);
		}

		/// <summary>A version's pattern made from the parsed line, or null where ParsePattern gives none.</summary>
		internal static T Parse<T>(string line, System.Func<PatternShape, T> create) where T : class =>
			ParsePattern(line) is PatternShape s ? create(s) : null;

		/// <summary>Null for blank lines, comment lines and a negation marker with nothing after it.</summary>
		internal static PatternShape? ParsePattern(string line) => IgnorePattern.Parse(line)?.Shape;

		internal static PatternShape ShapePattern(string value, bool negated) => IgnorePattern.Create(value, negated).Shape;

		/// <summary>The kept directory match (the pattern marked directory-only).</summary>
		internal static bool MatchesDirectoryPattern(PatternShape shape, string relativePath) =>
			IgnorePattern.Create(shape).MatchesDirectoryOnly(relativePath.TrimStart('/'));

		private sealed partial class IgnorePattern
		{
			internal PatternShape Shape => new PatternShape(_pattern, _regex, _isDirectoryOnly, _isAnchored, _containsSlash, _isNegated);

			internal static IgnorePattern Create(string value, bool negated) => new IgnorePattern(value, negated);

			internal static IgnorePattern Create(PatternShape shape) => new IgnorePattern(shape);

			private IgnorePattern(PatternShape shape)
			{
				_pattern = shape.Text; _regex = shape.Regex; _isDirectoryOnly = shape.DirectoryOnly;
				_isAnchored = shape.Anchored; _containsSlash = shape.ContainsSlash; _isNegated = shape.Negated;
			}

			internal bool MatchesDirectoryOnly(string relativePath) => MatchesDirectory(relativePath);
		}
	}
}
