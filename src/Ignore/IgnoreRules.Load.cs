using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace GhostWriter.src.Ignore
{
	// Security: the parts of IgnoreRules that no file of the first commit holds (Load and the
	// pattern's constructor), written from the callers and from the fields the other parts read.
	internal sealed partial class IgnoreRules
	{
		/// <summary>Rules file looked for in the script folder when IgnoreFilePath is not set.</summary>
		private const string DefaultIgnoreFileName = ".gwignore";

		/// <summary>
		/// The default patterns first, then the lines of the folder's rules file when there is one,
		/// so the file's rules (negations too) come later and win.
		/// </summary>
		public static IgnoreRules Load(string rootDirectory)
		{
			var patterns = new List<IgnorePattern>();
			AddPatterns(patterns, DefaultPatterns);
			string file = Path.Combine(rootDirectory, IgnoreFilePath ?? DefaultIgnoreFileName);
			if (File.Exists(file))
				AddPatterns(patterns, File.ReadAllLines(file));
			return new IgnoreRules(patterns);
		}

		private sealed partial class IgnorePattern
		{
			private IgnorePattern(string value, bool negated)
			{
				_isNegated = negated;
				_isDirectoryOnly = value.EndsWith("/");
				_isAnchored = value.StartsWith("/");
				value = value.Trim('/');
				_containsSlash = value.Contains("/");
				_pattern = value;
				_regex = new Regex("^" + GlobToRegex(value) + "$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
			}

			/// <summary>"**/" any folders (or none), "**" anything, "*" and "?" within one segment, "[...]" a class.</summary>
			private static string GlobToRegex(string glob)
			{
				var sb = new StringBuilder();
				for (int i = 0; i < glob.Length; i++)
				{
					char c = glob[i];
					if (c == '*' && i + 1 < glob.Length && glob[i + 1] == '*')
					{
						bool slash = i + 2 < glob.Length && glob[i + 2] == '/';
						sb.Append(slash ? "(.*/)?" : ".*");
						i += slash ? 2 : 1;
					}
					else if (c == '*') sb.Append("[^/]*");
					else if (c == '?') sb.Append("[^/]");
					else if (c == '[' && glob.IndexOf(']', i + 1) > i + 1)
					{
						int end = glob.IndexOf(']', i + 1);
						string set = glob.Substring(i + 1, end - i - 1);
						sb.Append('[').Append(set.Length > 1 && set[0] == '!' ? "^" + set.Substring(1) : set).Append(']');
						i = end;
					}
					else sb.Append(Regex.Escape(c.ToString()));
				}
				return sb.ToString();
			}
		}
	}
}
