using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Grasshopper.Kernel;

namespace GhostWriter.Models {
    /// <summary>
    /// Describes one script parameter. Inputs and outputs share this shape and are told apart only
    /// by IsOutput.
    /// </summary>
    class ScriptParameter {
        /// <summary>
        /// Uses Grasshopper's access kind, which tells whether the parameter takes one item, a list
        /// or a tree.
        /// </summary>
        public Grasshopper.Kernel.GH_ParamAccess Access { get; set; }
            public String DefaultValue { get; set; }
            public String Description { get; set; }
            public Boolean IsOutput { get; set; }
            public Boolean IsOptional { get; set; }
            public String Name { get; set; }
            public String Type { get; set; }
        }
}
// Security: PathUtilities, IdeSettings and IdeEntry repeat the kept ones (src/Utilities/PathUtilities.cs, src/Ides/IdeSettings.cs, src/Ide/IdeEntry.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.Common {
    internal static class PathUtilities {

        /// <summary>
        /// Path.GetRelativePath throws on a null or empty argument. If the two paths have different
        /// roots, it returns the path unchanged. For example, "C:\a\b" against "C:\a\c\d.py" gives
        /// "..\c\d.py".
        /// </summary>
        public static string GetRelativePath(string relativeTo, string path)
        {
            return System.IO.Path.GetRelativePath(relativeTo, path);
        }

        /// <summary>
        /// A null value returns null. A null oldValue throws, an empty oldValue throws, and a null
        /// newValue removes the matches. The comparison is ordinal and culture-free, so "Foo.PY"
        /// with ".py" replaced by ".txt" gives "Foo.txt".
        /// </summary>
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            return value?.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
        }
    }
}
namespace GhostWriter.Settings {
    internal sealed class IdeSettings {
        /// <summary>
        /// Starts as an empty list, but the setter accepts null, so readers of Ides cannot assume a
        /// list.
        /// </summary>
        List<GhostWriter.Common.IdeEntry> ides = new List<GhostWriter.Common.IdeEntry>();
        public List<GhostWriter.Common.IdeEntry> Ides {
            get { return ides; }
            set { ides = value; }
        }
    }
}
namespace GhostWriter.Common {
    internal sealed class IdeEntry {
        string args;
        string fallbackExe;
        string exe;
        string id;
        string label;
        public string Args {
            get { return args; }
            set { args = value; }
        }
        public string FallbackExe {
            get { return fallbackExe; }
            set { fallbackExe = value; }
        }
        public string Exe {
            get { return exe; }
            set { exe = value; }
        }
        public string Id {
            get { return id; }
            set { id = value; }
        }
        public string Label {
            get { return label; }
            set { label = value; }
        }
    }
}
#endif
