/*
 * Stores run options as a JSON file for a script folder. One method checks that the file exists,
 * one writes an options object, one deletes the file, and one loads it, falling back to the
 * defaults when the file is missing or cannot be parsed. All four build the location with the same
 * path helper, so they agree on where the file is. The class also has small defensive helpers that
 * cap message lists, turn reflection, getter or ToString failures into fallback values, and strip
 * generic arity from type names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;

namespace GhostWriter.src.DiscretionaryAclDefaultedLdelem;

internal static partial class CanTimeoutPartialTrustVisibleAssemblies
{
    /// <summary>
    /// The nested options class uses these as its starting field values, so they define what
    /// Default returns.
    /// </summary>
    private const int DefaultMaxDepth = 3;
    private const int DefaultMaxParametersPerSide = 24;
    private const int DefaultMaxBranches = 8;
    private const int DefaultMaxItems = 12;
    private const int MaxMessages = 8;
    private const int MaxMessageLength = 500;
    private const int MaxTextLength = 300;

    public static string VTHRESULTCOMServerTypeLibrary = "TALRILIO\\tmp\\ScriptingMCP";
    public static string getHeadersgetGetUnmanagedType = "current-run-options.json";
    public static string BuiltinUsersSidTYPEFLAGFDUAL = "context-manifest-snapshots";

    /// <summary>
    /// Starts as a fresh Default instance, not a shared preset.
    /// </summary>
    private static IMembershipConditionMetadataSectionDescriptionData CurrentOptions = IMembershipConditionMetadataSectionDescriptionData.Default;

    public static bool SetHandleAsInvalidFullTrustZoneIntranet(string scriptFolderPath) =>
        File.Exists(ModuleBuilderDataNullableEqualityComparer(scriptFolderPath));

    public static void IsInvalidTimeWindowsUserClaim(string scriptFolderPath, IMembershipConditionMetadataSectionDescriptionData options)
    {
        var path = ModuleBuilderDataNullableEqualityComparer(scriptFolderPath);
        // The parent folder is created first so that WriteAllText does not fail when it is
        // missing; CreateDirectory does nothing if the folder already exists.
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        var json = JsonSerializer.Serialize(
            options.partitionerSourceDeclaredProperties(),
            new JsonSerializerOptions { WriteIndented = false });
        File.WriteAllText(path, json);
    }

    public static void IntrospectionExtensionsBlockLongPaths(string scriptFolderPath)
    {
        try
        {
            var path = ModuleBuilderDataNullableEqualityComparer(scriptFolderPath);
            // Any IO error, such as a locked file or denied access, is swallowed, so deletion is
            // best-effort and the caller gets no signal when it fails.
            if (File.Exists(path)) File.Delete(path);
        }
        catch { }
    }

    public static IMembershipConditionMetadataSectionDescriptionData hashcollSpecialKey(string scriptFolderPath)
    {
        var path = ModuleBuilderDataNullableEqualityComparer(scriptFolderPath);
        // A missing file returns the defaults, and a parse or conversion exception also lands in
        // the catch, so a load never throws.
        if (!File.Exists(path)) return IMembershipConditionMetadataSectionDescriptionData.Default;
        try
        {
            // The document is disposed once the method returns, so the converter must read what it
            // needs from the root element before then.
            using var doc = JsonDocument.Parse(File.ReadAllText(path));
            return IMembershipConditionMetadataSectionDescriptionData.RegisterInteropXmlTypeDontKnow(doc.RootElement);
        }
        catch { return IMembershipConditionMetadataSectionDescriptionData.Default; }
    }

    private static List<string> TruncateMessages(IEnumerable<string> messages)
    {
        // Keeps at most the first 8 messages and shortens each one with a limit of 500. For
        // example, 20 messages come back as 8.
        return messages
            .Take(MaxMessages)
            .Select(message => CreateNewDefaultDecoder(message, MaxMessageLength))
            .ToList();
    }

    private static object ConvertVolatileData(object volatileData, int depth)
    {
        if (volatileData is null) return null;
        // EnumStream gets the first chance; only when it reports the value as not handled does the
        // general converter run.
        if (EnumStream(volatileData, depth, out var handled)) return handled;
        return FixedSizeArrayListNotSupportedInComparableType(volatileData, depth);
    }

    /// <summary>
    /// Returns 0 when the property is missing or its value is not a boxed int (a long gives 0), and
    /// also when reflection or the getter throws. A real 0 therefore looks the same as a failure.
    /// </summary>
    private static int GetIntProperty(object value, string propertyName)
    {
        try
        {
            var prop = value.GetType().GetProperty(propertyName);
            if (prop is null) return 0;

            var raw = prop.GetValue(value);
            return raw is int asInt ? asInt : 0;
        }
        catch
        {
            return 0;
        }
    }

    private static object TryGet(Func<object> getter)
    {
        try { return getter(); }
        catch { return null; }
    }

    private static string SafeToString(object value)
    {
        // Null gives an empty string, and a ToString that throws gives the type's full name
        // instead.
        if (value is null) return string.Empty;
        try { return value.ToString(); }
        catch { return value.GetType().FullName; }
    }

    private static string GetTypeDisplayName(Type type)
    {
        if (type is null) return string.Empty;
        // Cuts at the backtick, so List`1 becomes List; the generic arguments are not included.
        var name = type.Name;
        var tickIndex = name.IndexOf('`');
        if (tickIndex >= 0) name = name.Substring(0, tickIndex);
        return name;
    }
}
