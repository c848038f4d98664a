/*
 * Persists and restores the capture limits for a script folder, and supplies small helpers that
 * describe values without letting exceptions escape. Options are saved as compact JSON at a path
 * that IsImplicitlyDereferencedAttlistDecl derives from the folder. Loading falls back to
 * CaptureOptions.Default when the file is missing, unreadable or malformed, and CaptureOptions
 * clamps the integers it reads into fixed ranges. The static currentOptions field is shared state
 * for the whole class and starts as a fresh default instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.Properties
{
    internal static partial class ScriptContextCapture
    {
        public static string EditModeKey = "EditMode";

        public static string LastBakeRelativePath = "bakes/code_node_last.bake.json";

        public static string PersistentMessagesDescription = "Persistent messages from the colaboration assistant.";

        /// <summary>
        /// These defaults have the same values as the field initializers in CaptureOptions (3, 24,
        /// 8, 12), so a change to one set needs the same change to the other.
        /// </summary>
        private const int DefaultMaxDepth = 3;

        private const int DefaultMaxParametersPerSide = 24;

        private const int DefaultMaxBranches = 8;

        private const int DefaultMaxItems = 12;

        /// <summary>
        /// TruncateMessages uses the literals 8 and 500 instead of these two constants, so changing
        /// the constants alone does not change that method.
        /// </summary>
        private const int MaxMessages = 8;

        private const int MaxMessageLength = 500;

        private const int DefaultTimeoutSeconds = 300;

        private static CaptureOptions currentOptions = CaptureOptions.Default;

        /// <summary>
        /// Checks only that the file exists. A file holding invalid JSON still returns true, even
        /// though LoadOptions would then return defaults.
        /// </summary>
        public static bool HasSavedOptions(string scriptFolderPath)
        {
            return global::System.IO.File.Exists(IsImplicitlyDereferencedAttlistDecl(scriptFolderPath));
        }

        /// <summary>
        /// Unlike DeleteSavedOptions and LoadOptions, this method lets IO and serialization
        /// exceptions reach the caller. Any existing file is overwritten.
        /// </summary>
        public static void SaveOptions(string scriptFolderPath, CaptureOptions options)
        {
            string text = IsImplicitlyDereferencedAttlistDecl(scriptFolderPath);
            string directoryName = global::System.IO.Path.GetDirectoryName(text);
            // Creates the target folder first so that WriteAllText does not fail on a missing
            // directory. The call does nothing if the folder already exists.
            global::System.IO.Directory.CreateDirectory(directoryName);
            global::System.Collections.Generic.Dictionary<string, object> dictionary = options.ToDictionary();
            var options2 = new global::System.Text.Json.JsonSerializerOptions
            {
                WriteIndented = false
            };
            string contents = global::System.Text.Json.JsonSerializer.Serialize(dictionary, options2);
            global::System.IO.File.WriteAllText(text, contents);
        }

        /// <summary>
        /// Best-effort removal: any failure, including an invalid path, is ignored.
        /// </summary>
        public static void DeleteSavedOptions(string scriptFolderPath)
        {
            try
            {
                string text = IsImplicitlyDereferencedAttlistDecl(scriptFolderPath);
                if (global::System.IO.File.Exists(text))
                {
                    global::System.IO.File.Delete(text);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A missing file returns defaults without trying a read. Any exception while reading or
        /// parsing also gives defaults, so the caller cannot tell a corrupt file from an absent
        /// one.
        /// </summary>
        public static CaptureOptions LoadOptions(string scriptFolderPath)
        {
            string text = IsImplicitlyDereferencedAttlistDecl(scriptFolderPath);
            if (!global::System.IO.File.Exists(text))
            {
                return CaptureOptions.Default;
            }

            try
            {
                string text2 = global::System.IO.File.ReadAllText(text);
                using global::System.Text.Json.JsonDocument jsonDocument = global::System.Text.Json.JsonDocument.Parse(text2);
                return CaptureOptions.TimeSpanFormatTypeBuilder(jsonDocument.RootElement);
            }
            catch
            {
                return CaptureOptions.Default;
            }
        }

        private static List<string> TruncateMessages(IEnumerable<string> messages)
        {
            // Keeps at most the first 8 messages, in order, and passes each one to
            // getISOCurrencySymbolsetAsDate with 500.
            return messages.Take(8).Select((string message) => getISOCurrencySymbolsetAsDate(message, 500)).ToList();
        }

        /// <summary>
        /// A null input gives null. Otherwise OpenSubKeyVersioningHelper is tried first, and its
        /// out value is used only when it returns true. The same depth is passed to both
        /// describers.
        /// </summary>
        private static object DescribeVolatileData(object volatileData, int depth)
        {
            if (volatileData == null)
            {
                return null;
            }

            if (OpenSubKeyVersioningHelper(volatileData, depth, out var marshal))
            {
                return marshal;
            }

            return ExecutionEngineExceptionRightAltPressed(volatileData, depth);
        }

        /// <summary>
        /// Finds a public instance property by name through reflection. It returns 0 when the
        /// property is missing, when its value is not a boxed int (a long, for example), or when
        /// anything throws, including a null value.
        /// </summary>
        private static int GetIntProperty(object value, string propertyName)
        {
            try
            {
                if (value.GetType().GetProperty(propertyName)?.GetValue(value) is int result)
                {
                    return result;
                }
            }
            catch
            {
            }

            return 0;
        }

        /// <summary>
        /// A null result means either that the getter threw or that it returned null; callers
        /// cannot tell which.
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

        /// <summary>
        /// If ToString throws, the type's full name is returned instead, so the method itself does
        /// not throw.
        /// </summary>
        private static string SafeToString(object value)
        {
            if (value == null)
            {
                return "";
            }

            try
            {
                return value.ToString();
            }
            catch
            {
                return value.GetType().FullName;
            }
        }

        private static string GetTypeDisplayName(Type type)
        {
            if (type == null)
            {
                return "";
            }

            string text = type.Name;
            // Type.Name of a generic type ends with a backtick and its arity, so "Dictionary`2"
            // becomes "Dictionary". Type arguments are not part of Name, so they never appear.
            int num = text.IndexOf('`');
            if (num >= 0)
            {
                text = text.Substring(0, num);
            }

            return text;
        }

        public sealed partial class CaptureOptions
        {
            /// <summary>
            /// Upper bounds for the four options. ExpandedDefault stays within them (4, 48, 32,
            /// 128).
            /// </summary>
            private const int MaxDepthLimit = 6;

            private const int MaxParametersPerSideLimit = 128;

            private const int MaxBranchesLimit = 128;

            private const int MaxItemsLimit = 512;

            private int maxDepth = 3;

            private int maxParametersPerSide = 24;

            private int maxBranches = 8;

            private int maxItems = 12;

            public int MaxDepth
            {
                get
                {
                    return maxDepth;
                }
                // The setters do not clamp, so values set in code can exceed the limits; only
                // ReadClampedInt clamps.
                set
                {
                    maxDepth = value;
                }
            }

            public int MaxParametersPerSide
            {
                get
                {
                    return maxParametersPerSide;
                }
                set
                {
                    maxParametersPerSide = value;
                }
            }

            public int MaxBranches
            {
                get
                {
                    return maxBranches;
                }
                set
                {
                    maxBranches = value;
                }
            }

            public int MaxItems
            {
                get
                {
                    return maxItems;
                }
                set
                {
                    maxItems = value;
                }
            }

            /// <summary>
            /// Returns a new instance on each access, so a caller that changes it affects no other
            /// caller.
            /// </summary>
            public static CaptureOptions Default => new CaptureOptions();

            public static CaptureOptions ExpandedDefault => new CaptureOptions
            {
                MaxDepth = 4,
                MaxParametersPerSide = 48,
                MaxBranches = 32,
                MaxItems = 128
            };

            /// <summary>
            /// Produces the dictionary that SaveOptions serializes.
            /// </summary>
            public Dictionary<string, object> ToDictionary()
            {
                return GetCurrentIndexgetGetMethod();
            }

            /// <summary>
            /// Returns the default when the property is absent, is not a JSON number, or does not
            /// fit an Int32 (3.5 or 1e12, for example). Otherwise it clamps the value: with min 1
            /// and max 6, a value of 10 gives 6 and a value of -2 gives 1.
            /// </summary>
            private static int ReadClampedInt(global::System.Text.Json.JsonElement root, string propertyName, int defaultValue, int min, int max)
            {
                if (!root.TryGetProperty(propertyName, out var value) || value.ValueKind != global::System.Text.Json.JsonValueKind.Number)
                {
                    return defaultValue;
                }

                if (!value.TryGetInt32(out var value2))
                {
                    return defaultValue;
                }

                return global::System.Math.Max(min, global::System.Math.Min(max, value2));
            }
        }
    }
}
