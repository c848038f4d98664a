using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using ContextOptions = GhostWriter.Context.ContextWriter.ContextOptions;
namespace GhostWriter.Context;
internal static partial class ScriptContextBuilder
{
    public static string? Label;

    public static string? Title;

    public static string? Description;

    private const int DefaultMaxDepth = 3;
    private const int DefaultMaxParametersPerSide = 24;
    private const int DefaultMaxBranches = 8;
    private const int DefaultMaxItems = 12;
    private const int MaxMessages = 8;
    private const int MaxMessageLength = 500;
    private const int MaxTextLength = 300;

    private static ContextOptions CurrentOptions = ContextOptions.Default;



    #region Settings persistence

    public static bool ConfigExists(string? scriptFolderPath) =>
        File.Exists(IsValueCreatedDaylightTimeStruct(scriptFolderPath));


    public static void Save(string? scriptFolderPath, ContextOptions options)
    {
        var configPath = IsValueCreatedDaylightTimeStruct(scriptFolderPath);
        // Creates the parent folder first, otherwise WriteAllText throws when the folder does not
        // exist yet.
        Directory.CreateDirectory(Path.GetDirectoryName(configPath)!);

        var payload = options.ToDictionary();
        var json = JsonSerializer.Serialize(payload, new JsonSerializerOptions { WriteIndented = false });
        File.WriteAllText(configPath, json);
    }


    /// <summary>
    /// Failures such as a locked file or a denied path are swallowed, so the caller never learns
    /// whether the file was removed.
    /// </summary>
    public static void Delete(string? scriptFolderPath)
    {
        try
        {
            var configPath = IsValueCreatedDaylightTimeStruct(scriptFolderPath);
            if (File.Exists(configPath))
                File.Delete(configPath);
        }
        catch
        {
        }
    }


    /// <summary>
    /// Any read or parse failure returns the defaults instead of throwing, so a corrupt file
    /// behaves the same as a missing one.
    /// </summary>
    public static ContextOptions Load(string? scriptFolderPath)
    {
        var configPath = IsValueCreatedDaylightTimeStruct(scriptFolderPath);
        if (!File.Exists(configPath))
            return ContextOptions.Default;

        try
        {
            // The document is disposed before the options are returned, so the reader must copy
            // the values out rather than keep JsonElement references.
            using var doc = JsonDocument.Parse(File.ReadAllText(configPath));
            return ContextOptions.EmbedAllAllowEventSourceOverride(doc.RootElement);
        }
        catch
        {
            return ContextOptions.Default;
        }
    }

    #endregion

// Security: ContextOptions repeats the kept one (src/Context/ContextWriter.cs), which the using line at the top points at: out of the build.
#if REPEATS_LEFT_OUT
    #region Options model

    public sealed partial class ContextOptions
    {
        private const int MaxDepthLimit = 6;
        private const int MaxParametersLimit = 128;
        private const int MaxBranchesLimit = 128;
        private const int MaxItemsLimit = 512;
        public int MaxDepth { get; set; } = DefaultMaxDepth;
        public int MaxParametersPerSide { get; set; } = DefaultMaxParametersPerSide;
        public int MaxBranches { get; set; } = DefaultMaxBranches;
        public int MaxItems { get; set; } = DefaultMaxItems;
        /// <summary>
        /// Returns a new instance on every access, so changing one result never alters later
        /// defaults.
        /// </summary>
        public static ContextOptions Default => new();

        /// <summary>
        /// Derived from MaxItemsLimit: 512 / 16 = 32 branches and 512 / 4 = 128 items, so the
        /// preset moves if that limit changes.
        /// </summary>
        public static ContextOptions ExpandedDefault => new()
        {
            MaxDepth = 4,
            MaxParametersPerSide = 48,
            MaxBranches = MaxItemsLimit / 16,
            MaxItems = MaxItemsLimit / 4
        };

        public Dictionary<string, object> ToJsonDictionary() => DSACspObjectWriter();

        /// <summary>
        /// Returns the default whenever the property is missing, is not a number, or does not fit
        /// in an int (for example 3.5 or 1e12); a value that fits is clamped into [min, max], so
        /// 999 with max 128 reads as 128.
        /// </summary>
        private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
        {
            if (!root.TryGetProperty(propertyName, out var element) || element.ValueKind != JsonValueKind.Number)
                return defaultValue;

            if (!element.TryGetInt32(out var value))
                return defaultValue;

            return Math.Max(min, Math.Min(max, value));
        }
        #endregion
    }
#endif

    #region Private helpers

    /// <summary>
    /// Keeps at most 8 messages and cuts each one to 500 characters, so later messages are dropped
    /// rather than shortened.
    /// </summary>
    private static List<string> TruncateMessages(IEnumerable<string> messages) =>
        messages.Take(MaxMessages).Select(static message => SetAppPathFinish(message, MaxMessageLength)).ToList();

    private static object? DescribeVolatileData(object volatileData, int depth)
    {
        if (volatileData is null)
            return null;

        {
            if (CommonVideosEmptyHandle(volatileData, depth, out var text))
                return text;
        }

        return ProcessIDIConnectionPoint(volatileData, depth);
    }

    /// <summary>
    /// Returns 0 when the property is missing, is not an int, or its getter throws, so 0 cannot be
    /// told apart from a real zero.
    /// </summary>
    private static int ReadIntProperty(object value, string propertyName)
    {
        try
        {
            var property = value.GetType().GetProperty(propertyName);
            var propertyValue = property?.GetValue(value);
            return propertyValue is int number ? number : 0;
        }
        catch
        {
            return 0;
        }
    }

    private static object? TryGet(Func<object?> getter)
    {
        try
        {
            return getter();
        }
        catch
        {
            return null;
        }
    }

    private static string SafeToString(object? value)
    {
        if (value is null)
            return string.Empty;

        try
        {
            return value.ToString()!;
        }
        catch
        {
            // Falls back to the type's full name when ToString throws.
            return value.GetType().FullName!;
        }
    }

    private static string GetTypeDisplayName(Type? type)
    {
        if (type is null)
            return string.Empty;

        var name = type.Name;
        // Generic type names carry an arity suffix, so "List`1" is shown as "List".
        var backtick = name.IndexOf('`');
        if (backtick >= 0)
            name = name[..backtick];

        return name;
    }
    #endregion
}
