using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Grasshopper.Kernel;

// Security: SharedState and ParameterDefinition repeat the kept ones (src/Interop/GhostWriter.cs, src/Common/ParameterDefinition.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.Core
{
    internal static class SharedState
    {
        public static string BasePath;
        private static string cachedValue;
        private static readonly string[] defaultEntries;
        /// <summary>
        /// Compares by content; two nulls count as equal through the reference check, one null as
        /// unequal.
        /// </summary>
        private static bool BytesEqual(byte[] left, byte[] right)
        {
            if (object.ReferenceEquals(left, right))
            {
                return true;
            }
            if (left == null || right == null || left.Length != right.Length)
            {
                return false;
            }
            int i = 0;
            while (i < left.Length)
            {
                if (left[i] != right[i])
                {
                    return false;
                }
                i++;
            }
            return true;
        }
    }
}

namespace GhostWriter.Core
{
    internal class ParameterDefinition
    {
        private string type;
        private string name;
        private string description;
        private bool isOutput;
        private bool isOptional;
        private string defaultValue;
        private GH_ParamAccess access;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        public bool IsOutput
        {
            get { return isOutput; }
            set { isOutput = value; }
        }
        public bool IsOptional
        {
            get { return isOptional; }
            set { isOptional = value; }
        }
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }
        public GH_ParamAccess Access
        {
            get { return access; }
            set { access = value; }
        }
    }
}
#endif

namespace GhostWriter.Common.Utilities
{
    internal static class CompatHelpers
    {
        public static string GetRelativePath(string relativeTo, string path)
        {
            return Path.GetRelativePath(relativeTo, path);
        }
        public static string ReplaceIgnoreCase(string value, string oldValue, string newValue)
        {
            if (value != null)
            {
                // Ordinal comparison ignoring case, so no culture rules apply; a null input gives
                // null rather than an exception.
                return value.Replace(oldValue, newValue, StringComparison.OrdinalIgnoreCase);
            }
            return null;
        }
    }
}

// Security: IdeSettings, IdeEntry, IdeInfo and IdeCatalog repeat the kept ones (src/Ides/IdeSettings.cs, src/Ide/IdeEntry.cs, src/Ide/IdeInfo.cs, src/Common/IdeCatalog.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.Common.Settings
{
    internal sealed class IdeSettings
    {
        private List<Ides.IdeEntry> ides
            = new List<Ides.IdeEntry>();

        public List<Ides.IdeEntry> Ides
        {
            get { return ides; }
            set { ides = value; }
        }
    }
}

namespace GhostWriter.Ides
{
    internal sealed class IdeEntry
    {
        private string id;
        private string label;
        private string exe;
        private string fallbackExe;
        private string args;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Label
        {
            get { return label; }
            set { label = value; }
        }
        public string Exe
        {
            get { return exe; }
            set { exe = value; }
        }
        public string FallbackExe
        {
            get { return fallbackExe; }
            set { fallbackExe = value; }
        }
        public string Args
        {
            get { return args; }
            set { args = value; }
        }
    }
}

namespace GhostWriter.Detection
{
    /// <summary>
    /// Detection result for one configured IDE: whether it was found, the executable path it
    /// resolved to, and the reason text.
    /// </summary>
    internal sealed class IdeInfo
    {
        private Ides.IdeEntry entry;
        private bool isAvailable;
        private string resolvedExecutable;
        private string reason;
        public Ides.IdeEntry Entry
        {
            get { return entry; }
            set { entry = value; }
        }
        public bool IsAvailable
        {
            get { return isAvailable; }
            set { isAvailable = value; }
        }
        public string ResolvedExecutable
        {
            get { return resolvedExecutable; }
            set { resolvedExecutable = value; }
        }
        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }
    }
}

namespace GhostWriter.Ides
{
    internal sealed class IdeCatalog
    {
        public IdeCatalog(List<Detection.IdeInfo> entries)
        {
            // A null list becomes an empty one, so Entries is never null and the lookups below
            // never throw on an empty catalog.
            this.entries = entries ?? new List<Detection.IdeInfo>();
            // Lookup is case-insensitive on Id; entries with a null entry or null Id are left out,
            // and when ids differ only by case the first one in list order wins.
            byId = Entries
                .Where(i => i?.Entry?.Id != null)
                .GroupBy(i => i.Entry.Id, StringComparer.OrdinalIgnoreCase)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
        }
        private readonly Dictionary<string, Detection.IdeInfo> byId;
        private readonly List<Detection.IdeInfo> entries;
        public List<Detection.IdeInfo> Entries
        {
            get { return entries; }
        }
        public bool HasAvailableIde
        {
            // Throws if the list holds a null element.
            get { return Entries.Any(i => i.IsAvailable); }
        }
        /// <summary>
        /// Blank or whitespace ids return false without a lookup; info is always set, null on
        /// failure.
        /// </summary>
        public bool TryGetIde(string ideId, out Detection.IdeInfo info)
        {
            info = null;
            if (string.IsNullOrWhiteSpace(ideId))
                return false;
            return byId.TryGetValue(ideId, out info);
        }
        public string GetNextAvailableIdeId(string ideId)
        {
            if (Entries.Count == 0)
                return null;
            // Entries with a null Entry are tolerated here too; the constructor filters them for
            // the dictionary.
            int index = Entries.FindIndex(i =>
                string.Equals(i.Entry?.Id, ideId, StringComparison.OrdinalIgnoreCase));
            // An unknown or null id gives -1, so the scan starts at index 0.
            if (index < 0)
                index = -1;
            // Steps through every entry once, starting just after the current one and wrapping
            // round, so the current id itself is returned last, and only if it is still the only
            // available one.
            for (int k = 1; k <= Entries.Count; k++)
            {
                // Adding Count keeps the sum non-negative before the modulo. With 3 entries and a
                // current index of 2, k=1 gives (2+1+3)%3 = 0, the first entry.
                int idx = (index + k + Entries.Count) % Entries.Count;
                var candidate = Entries[idx];
                if (candidate.IsAvailable && candidate.Entry != null)
                {
                    return candidate.Entry.Id;
                }
            }
            // Reached when no entry is available.
            return null;
        }
    }
}
#endif
