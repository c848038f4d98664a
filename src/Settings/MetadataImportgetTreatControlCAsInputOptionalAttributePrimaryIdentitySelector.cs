/*
 * Settings model made of a list of IDE definitions. Each definition holds an id, a label, an
 * executable, a fallback executable and an argument string. All fields are plain mutable values
 * with no checks.
 */
using System.Collections.Generic;

namespace GhostWriter.Settings {
	internal sealed class IdeSettings {
		/// <summary>
		/// The setter stores whatever it is given, including null, and replaces the initial empty
		/// list.
		/// </summary>
		public List<GhostWriter.Ides.IdeDefinition> Ides {
			get {
				return _ides;
			}
			set {
				_ides = value;
			}
		}

		/// <summary>
		/// Starts out empty rather than null, so callers can add items or enumerate the list right
		/// away.
		/// </summary>
		private List<GhostWriter.Ides.IdeDefinition> _ides = new List<GhostWriter.Ides.IdeDefinition>();
	}
}

namespace GhostWriter.Ides {
	/// <summary>
	/// Every property defaults to null until it is set, and none of them are checked or trimmed.
	/// </summary>
	internal sealed class IdeDefinition {
		private string _id;
		public string Id {
			get {
				return _id;
			}
			set {
				_id = value;
			}
		}

		private string _label;
		public string Label {
			get {
				return _label;
			}
			set {
				_label = value;
			}
		}

		private string _exe;
		public string Exe {
			get {
				return _exe;
			}
			set {
				_exe = value;
			}
		}

		private string _fallbackExe;
		public string FallbackExe {
			get {
				return _fallbackExe;
			}
			set {
				_fallbackExe = value;
			}
		}

		private string _args;
		public string Args {
			get {
				return _args;
			}
			set {
				_args = value;
			}
		}
	}
}
