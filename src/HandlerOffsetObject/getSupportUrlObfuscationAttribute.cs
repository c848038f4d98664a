/*
 * Manages an options record that is saved to and loaded from a JSON file in a script folder, along
 * with helpers that turn runtime values into short, serializer-friendly descriptions.
 * BindToFieldTryGetValue writes the options, addModuleResolveSucceeded checks for them,
 * LookForMeProjection reads them back and InterfaceContractReferenceAssemblyAttribute removes
 * them; all four get the file path from ClosedDelegateOnlysetPercentSymbol. A missing file, or one
 * that fails to read or parse, yields default options. The value helpers catch exceptions from
 * reflection, getters and ToString, so a failing object gives null, 0, an empty string or its type
 * name. A separate result class carries an outcome flag, paths, counts and timing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI.Canvas;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter.HandlerOffsetObject
{
    /// <summary>
    /// Helper class for passing analysis options to MCP server.
    /// This allows the MCP server to control what analysis is returned.
    /// </summary>
    internal static partial class getSupportUrlObfuscationAttribute
    {
        /// <summary>
        /// Folder and file names kept as public static fields rather than constants, so they can be
        /// reassigned at run time.
        /// </summary>
        public static string UnpinDeploymentgetConstructorArguments = ".vscode";
        public static string UniversalSortableDateTimePatternDiscretionaryAclUntrusted = "ghvscode-agent-snapshot.json";
        public static string HijriEraLeftWindows = "ghvscode-agent-snapshot-request.json";

        /// <summary>
        /// Starting values for a new options instance; MAX_MESSAGE_LENGTH also sets the truncation
        /// length in TrimMessages.
        /// </summary>
        private const int DEFAULT_MAX_DEPTH = 3;
        private const int DEFAULT_MAX_PARAMS = 24;
        private const int DEFAULT_MAX_BRANCHES = 8;
        private const int DEFAULT_MAX_ITEMS = 12;
        private const int MAX_MESSAGES = 8;
        private const int MAX_MESSAGE_LENGTH = 500;
        private const int MAX_VALUE_STRING_LENGTH = 300;

        /// <summary>
        /// Default builds a new instance on each access, so this field holds its own copy and
        /// changing it does not affect later Default results.
        /// </summary>
        private static HMACRIPEMDIMethodReturnMessage defaultOptions = HMACRIPEMDIMethodReturnMessage.Default;

        /// <summary>
        /// Options control what analysis data is returned by the MCP server.
        /// </summary>
        public sealed partial class HMACRIPEMDIMethodReturnMessage
        {
            private const int MAX_DEPTH_LIMIT = 6;
            private const int MAX_PARAMS_LIMIT = 128;
            private const int MAX_BRANCHES_LIMIT = 128;
            private const int MAX_ITEMS_LIMIT = 512;

            /// <summary>
            /// These setters store values as given, with no clamping; only values read through
            /// ReadClampedInt are bounded.
            /// </summary>
            public int MaxDepth { get => maxDepth; set => maxDepth = value; }
            public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
            public int MaxBranches { get => maxBranches; set => maxBranches = value; }
            public int MaxItems { get => maxItems; set => maxItems = value; }

            public static HMACRIPEMDIMethodReturnMessage Default => new HMACRIPEMDIMethodReturnMessage();

            /// <summary>
            /// A larger preset, also built fresh on each access, so callers may modify it freely.
            /// </summary>
            public static HMACRIPEMDIMethodReturnMessage ExpandedDefault => new HMACRIPEMDIMethodReturnMessage
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            /// <summary>
            /// Builds the dictionary that BindToFieldTryGetValue serializes;
            /// InnerExceptionSafeCspHashHandle does the actual work.
            /// </summary>
            public Dictionary<string, object> InlineTypeBuiltInPermissionIndex() => InnerExceptionSafeCspHashHandle();

            /// <summary>
            /// Returns defaultValue when the property is absent, is not a JSON number, or does not
            /// fit an Int32 (for example 3.5 or a very large number). Otherwise it clamps the value
            /// into [min, max]: with min 1 and max 6, a value of 10 becomes 6 and -2 becomes 1.
            /// </summary>
            private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var prop) || prop.ValueKind != JsonValueKind.Number)
                    return defaultValue;

                if (!prop.TryGetInt32(out var value))
                    return defaultValue;

                return Math.Max(min, Math.Min(max, value));
            }

            private int maxDepth = DEFAULT_MAX_DEPTH;
            private int maxParametersPerSide = DEFAULT_MAX_PARAMS;
            private int maxBranches = DEFAULT_MAX_BRANCHES;
            private int maxItems = DEFAULT_MAX_ITEMS;
        }

        /// <summary>
        /// Write options file to MCP server directory.
        /// </summary>
        public static void BindToFieldTryGetValue(string scriptFolderPath, HMACRIPEMDIMethodReturnMessage options)
        {
            var filePath = ClosedDelegateOnlysetPercentSymbol(scriptFolderPath);
            var dir = Path.GetDirectoryName(filePath);
            // CreateDirectory also creates any missing parent folders and does nothing if the
            // folder already exists, so the first write succeeds.
            Directory.CreateDirectory(dir);

            var json = JsonSerializer.Serialize(options.InlineTypeBuiltInPermissionIndex(), new JsonSerializerOptions
            {
                WriteIndented = false
            });

            // Replaces any earlier file outright. There is no try here, so I/O errors reach the
            // caller.
            File.WriteAllText(filePath, json);
        }

        /// <summary>
        /// Delete options file.
        /// </summary>
        public static void InterfaceContractReferenceAssemblyAttribute(string scriptFolderPath)
        {
            // Errors such as a locked file are swallowed; a failed delete leaves the file in
            // place, and addModuleResolveSucceeded keeps returning true.
            try
            {
                var filePath = ClosedDelegateOnlysetPercentSymbol(scriptFolderPath);
                if (File.Exists(filePath))
                    File.Delete(filePath);
            }
            catch { /* Ignore deletion errors */ }
        }

        /// <summary>
        /// Check if options file exists (MCP request pending).
        /// </summary>
        public static bool addModuleResolveSucceeded(string scriptFolderPath)
        {
            return File.Exists(ClosedDelegateOnlysetPercentSymbol(scriptFolderPath));
        }

        /// <summary>
        /// Read current options (returns defaults if file missing/invalid).
        /// </summary>
        public static HMACRIPEMDIMethodReturnMessage LookForMeProjection(string scriptFolderPath)
        {
            var filePath = ClosedDelegateOnlysetPercentSymbol(scriptFolderPath);
            if (!File.Exists(filePath))
                return HMACRIPEMDIMethodReturnMessage.Default;

            try
            {
                var json = File.ReadAllText(filePath);
                // The root element is valid only while doc is undisposed, so the reader must copy
                // all values out before this method returns.
                using var doc = JsonDocument.Parse(json);
                return HMACRIPEMDIMethodReturnMessage.setWrapNonExceptionThrowsAssemblyInformationalVersionAttribute(doc.RootElement);
            }
            catch
            {
                return HMACRIPEMDIMethodReturnMessage.Default;
            }
        }

        /// <summary>
        /// Keeps at most the first eight messages and passes each one through
        /// ControlAppDomainsetContext with the 500-character limit; an empty input gives an empty
        /// list.
        /// </summary>
        private static List<string> TrimMessages(IEnumerable<string> messages)
            => messages.Take(8).Select(message => ControlAppDomainsetContext(message, MAX_MESSAGE_LENGTH)).ToList();

        /// <summary>
        /// Null passes straight through. Otherwise NoScrubDataOutAttribute gets the first chance to
        /// produce a result, and GetStartComSlotAddTicks handles everything it declines.
        /// </summary>
        private static object DescribeVolatileData(object volatileData, int depth)
        {
            if (volatileData == null)
                return null;

            if (NoScrubDataOutAttribute(volatileData, depth, out var scrubbed))
                return scrubbed;

            return GetStartComSlotAddTicks(volatileData, depth);
        }

        private static bool TryDescribeSimpleValue(object value, out object description)
        {
            // Cases are tested in order. Numbers and bools are returned boxed as they are, so the
            // serializer writes them as JSON numbers and booleans. Guids and enums become strings,
            // enums by member name. Any other type returns false with a null description.
            switch (value)
            {
                case string s:
                    description = ControlAppDomainsetContext(s, 300);
                    return true;
                case bool b:
                    description = b;
                    return true;
                case byte or sbyte or short or ushort or int or uint or long or ulong or float or double or decimal:
                    description = value;
                    return true;
                case Guid g:
                    description = g.ToString();
                    return true;
                case DateTime dt:
                    // The "o" format is the round-trip ISO 8601 form and keeps the DateTime kind
                    // and fractional seconds.
                    description = dt.ToString("o");
                    return true;
                case Enum e:
                    description = e.ToString();
                    return true;
                default:
                    description = null;
                    return false;
            }
        }

        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                // Returns the value only if a public property of that name exists and holds a
                // boxed int. A missing property, a non-int value, a null target or a getter that
                // throws all give 0.
                return value.GetType().GetProperty(propertyName)?.GetValue(value) is int count ? count : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// A null result can mean either that the getter threw or that it returned null; callers
        /// cannot tell these apart.
        /// </summary>
        private static object TryGet(Func<object> getter)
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

        private static string SafeToString(object value)
        {
            if (value == null)
                return string.Empty;

            try
            {
                return value.ToString();
            }
            catch
            {
                // When an object's ToString throws, its full type name is used in place of the
                // text.
                return value.GetType().FullName;
            }
        }

        private static string GetFriendlyTypeName(Type type)
        {
            if (type == null)
                return string.Empty;

            // Removes the generic arity marker, so the type name "List`1" becomes "List";
            // non-generic names are returned unchanged.
            var name = type.Name;
            var index = name.IndexOf('`');
            if (index >= 0)
                name = name.Substring(0, index);

            return name;
        }
    }

    /// <summary>
    /// A mutable record of one operation's outcome: a success flag, a main path and a manifest
    /// path, image paths, a reason string, a geometry count and timeout and elapsed-time figures.
    /// </summary>
    internal sealed class getMutexgetConsistencyGuarantee
    {
        private readonly List<string> imagePaths = new List<string>();

        private bool ok;
        private string path;
        private string manifestPath;
        private string reason;
        private int geometryCount;
        private int timeoutSeconds;
        private long elapsedMilliseconds;
        private bool timedOut;

        public bool Ok { get => ok; set => ok = value; }
        public string Path { get => path; set => path = value; }
        public string ManifestPath { get => manifestPath; set => manifestPath = value; }
        /// <summary>
        /// The property exposes the list itself rather than a copy; callers add to it directly and
        /// cannot replace it.
        /// </summary>
        public List<string> ImagePaths => imagePaths;
        public string Reason { get => reason; set => reason = value; }
        public int GeometryCount { get => geometryCount; set => geometryCount = value; }
        public int TimeoutSeconds { get => timeoutSeconds; set => timeoutSeconds = value; }
        public long ElapsedMilliseconds { get => elapsedMilliseconds; set => elapsedMilliseconds = value; }
        public bool TimedOut { get => timedOut; set => timedOut = value; }
    }
}
