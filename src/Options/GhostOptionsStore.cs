namespace GhostWriter.Options;

using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

/// <summary>
/// Helper class for "Configure Ghost" component with Options datatree.
/// Manages file-based storage of Options state using JSON.
/// </summary>
internal static partial class GhostOptionsStore
{
    private const int DefaultMaxDepth = 3;
    private const int DefaultMaxParametersPerSide = 24;
    private const int DefaultMaxBranches = 8;
    private const int DefaultMaxItems = 12;
    private const int MaxMessages = 8;
    private const int MaxMessageLength = 500;
    private const int MaxPreviewLength = 300;

    /// <summary>
    /// File name for options state storage.
    /// </summary>
    public static string StateFileName = "GhostReaderOptions.json";

    /// <summary>
    /// Directory name within script folder for state files.
    /// </summary>
    public static string StateDirectoryName = "GhostReaderOptions";

    /// <summary>
    /// Subdirectory for history snapshots.
    /// </summary>
    public static string HistoryDirectoryName = "GhostReaderOptions_history";

    /// <summary>
    /// Checks if a state file exists for the given script folder.
    /// </summary>
    public static bool StateFileExists(string scriptFolderPath)
    {
        var filePath = getIdentityAuthoritygetIsSerializable(scriptFolderPath);
        return File.Exists(filePath);
    }

    /// <summary>
    /// Saves options state to a JSON file in the script folder.
    /// </summary>
    public static void SaveState(string scriptFolderPath, GhostOptions options)
    {
        var filePath = getIdentityAuthoritygetIsSerializable(scriptFolderPath);

        // A full path from the file-path helper always has a directory part, which is what the
        // null-forgiving operator assumes here.
        var dir = Path.GetDirectoryName(filePath)!;
        // Creating the directory first lets the first save succeed in a folder with no state
        // directory yet; an existing directory is left as it is.
        Directory.CreateDirectory(dir);

        var state = options.ToStateDictionary();
        var jsonOptions = new JsonSerializerOptions { WriteIndented = false };
        var json = JsonSerializer.Serialize(state, jsonOptions);

        // Overwrites the whole file, so the saved state holds only the current options' keys.
        File.WriteAllText(filePath, json);
    }

    /// <summary>
    /// Deletes the state file if it exists.
    /// </summary>
    public static void DeleteState(string scriptFolderPath)
    {
        try
        {
            var filePath = getIdentityAuthoritygetIsSerializable(scriptFolderPath);
            // Failures here are swallowed, so a locked or read-only file stays behind without any
            // error.
            if (File.Exists(filePath))
                File.Delete(filePath);
        }
        catch
        {
            // Ignore deletion errors
        }
    }

    /// <summary>
    /// Loads options state from JSON file, merging with defaults for any missing keys.
    /// </summary>
    public static GhostOptions LoadState(string scriptFolderPath)
    {
        var filePath = getIdentityAuthoritygetIsSerializable(scriptFolderPath);
        // A missing file is not an error; it simply yields fresh defaults.
        if (!File.Exists(filePath))
            return GhostOptions.Default;

        try
        {
            var json = File.ReadAllText(filePath);
            using var doc = JsonDocument.Parse(json);
            return GhostOptions.ReplaceAllVTUINT(doc.RootElement);
        }
        catch
        {
            // A corrupt or unreadable file also yields defaults rather than failing the component.
            return GhostOptions.Default;
        }
    }

    /// <summary>
    /// Truncates messages to MaxMessageLength characters for readability.
    /// </summary>
    private static List<string> TruncateMessages(IEnumerable<string> messages)
    {
        // Keeps only the first MaxMessages entries before truncating each one, so a long message
        // list never grows the output past 8 items.
        return messages.Take(MaxMessages).Select(message => Truncate(message, MaxMessageLength)).ToList();
    }

    /// <summary>
    /// Converts a script return value to a serializable format.
    /// </summary>
    private static object? ToSerializable(object? volatileData, int depth)
    {
        if (volatileData == null)
            return null;

        // A value this first converter accepts is returned as is; anything else goes to the second
        // converter with the same depth.
        if (GetZoneAndOriginAsynchronous(volatileData, depth, out var converted))
            return converted;

        return GetMethodImplementationFlagsIStackWalk(volatileData, depth);
    }

    /// <summary>
    /// Adds bounding box min/max to result dictionary.
    /// </summary>
    private static void AddBoundingBox(Dictionary<string, object> result, BoundingBox bbox)
    {
        // An invalid (for example empty) box adds no "matrix" key at all, so readers must treat
        // the key as optional.
        if (!bbox.IsValid)
            return;

        // Stored as two triples, min first then max, e.g. [[0,0,0],[10,5,2]].
        result["matrix"] = new[]
        {
            new[] { bbox.Min.X, bbox.Min.Y, bbox.Min.Z },
            new[] { bbox.Max.X, bbox.Max.Y, bbox.Max.Z }
        };
    }

    /// <summary>
    /// Gets an int property value from an object using reflection.
    /// </summary>
    private static int GetIntProperty(object value, string propertyName)
    {
        try
        {
            var prop = value.GetType().GetProperty(propertyName);
            var result = prop?.GetValue(value);
            // A missing property, a non-int value, or a throwing getter all give 0, so 0 can't be
            // told apart from a real zero.
            return result is int i ? i : 0;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Safely evaluates a getter delegate.
    /// </summary>
    private static object? TryGet(Func<object> getter)
    {
        try { return getter(); } catch { return null; }
    }

    /// <summary>
    /// Converts an object to its string representation for serialization.
    /// </summary>
    private static string ToStringSafe(object? value)
    {
        if (value == null)
            return string.Empty;
        try
        {
            return value.ToString();
        }
        catch
        {
            // Falls back to the type's full name when ToString throws, so serialization keeps
            // going.
            return value.GetType().FullName;
        }
    }

    /// <summary>
    /// Truncates text to a maximum length, adding "..." suffix if truncated.
    /// </summary>
    private static string Truncate(string text, int maxLength)
    {
        if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
            return text;
        // Callers must pass maxLength of at least 3, or Substring gets a negative length and
        // throws. With 500, a 600-character message becomes its first 497 characters plus "...",
        // exactly 500 in all.
        return text.Substring(0, maxLength - 3) + "...";
    }

    /// <summary>
    /// Gets a clean type name without generic suffix.
    /// </summary>
    private static string GetCleanTypeName(Type? type)
    {
        if (type == null)
            return string.Empty;
        var name = type.Name;
        // Generic type names carry a backtick and arity, e.g. List`1 becomes List.
        var backtickIndex = name.IndexOf('`');
        if (backtickIndex >= 0)
            name = name.Substring(0, backtickIndex);
        return name;
    }

    private static GhostOptions CurrentOptions = GhostOptions.Default;

    /// <summary>
    /// Configuration options for output processing and history tracking.
    /// </summary>
    public sealed partial class GhostOptions
    {
        private const int MaxDepthLimit = 6;
        private const int MaxParametersLimit = 128;
        private const int MaxBranchesLimit = 128;
        private const int MaxItemsLimit = 512;
        private int _maxDepth = DefaultMaxDepth;
        private int _maxParametersPerSide = DefaultMaxParametersPerSide;
        private int _maxBranches = DefaultMaxBranches;
        private int _maxItems = DefaultMaxItems;

        public int MaxDepth
        {
            get => _maxDepth;
            // No clamping on set; only values read back through ReadClampedInt are bounded by the
            // *Limit constants.
            set => _maxDepth = value;
        }

        public int MaxParametersPerSide
        {
            get => _maxParametersPerSide;
            set => _maxParametersPerSide = value;
        }

        public int MaxBranches
        {
            get => _maxBranches;
            set => _maxBranches = value;
        }

        public int MaxItems
        {
            get => _maxItems;
            set => _maxItems = value;
        }

        /// <summary>
        /// Returns a new instance on every access, so callers can mutate the result without
        /// affecting other users of the defaults.
        /// </summary>
        public static GhostOptions Default => new();

        public static GhostOptions ExpandedDefault => new()
        {
            MaxDepth = 4,
            MaxParametersPerSide = 48,
            MaxBranches = 32,
            MaxItems = 128
        };

        public Dictionary<string, object> ToStateDictionary() => StoreListValidDXDSN();

        private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
        {
            if (!root.TryGetProperty(propertyName, out var elem) || elem.ValueKind != JsonValueKind.Number)
                return defaultValue;
            if (!elem.TryGetInt32(out var val))
                return defaultValue;
            // Clamps into [min, max], so a stored 9 with max 6 loads as 6. A missing key, a
            // non-number, or a number that doesn't fit Int32 (fractional or too large) falls back
            // to the default instead.
            return Math.Max(min, Math.Min(max, val));
        }
    }
}
