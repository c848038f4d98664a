using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

namespace GhostWriter.Ipc
{
    // Security: the members of GhostIpc that no file of the first commit holds, written from their
    // callers in GhostIpc.cs and the limits it declares. The JSON key names are
    // not given anywhere: the options use the property names.
    internal static partial class GhostIpc
    {
        /// <summary>The options file sits in the script folder.</summary>
        private static string GetOptionsFilePath(string scriptFolderPath) =>
            Path.Combine(scriptFolderPath, OptionsFileName);

        /// <summary>Cuts text to maxLength characters, the last three being "...".</summary>
        private static string Truncate(string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
                return text;
            return text.Substring(0, maxLength - 3) + "...";
        }

        /// <summary>A data tree becomes its first MaxBranches branches of at most MaxItems items each.</summary>
        private static bool TryDescribeTree(object value, int depth, out object result) =>
            DescribeTree(value, depth, ActiveOptions.MaxDepth, ActiveOptions.MaxBranches, ActiveOptions.MaxItems, MaxValueTextLength, out result);

        /// <summary>
        /// Goo is unwrapped; text, numbers, booleans and enums stay plain; lists are followed to
        /// MaxDepth and MaxItems; anything else is its type name and text.
        /// </summary>
        private static object DescribeOtherValue(object value, int depth) =>
            DescribeValue(value, depth, ActiveOptions.MaxDepth, ActiveOptions.MaxItems, MaxValueTextLength);

        /// <summary>The tree description under the limits given; the other versions of GhostIpc share it.</summary>
        internal static bool DescribeTree(object value, int depth, int maxDepth, int maxBranches, int maxItems, int maxTextLength, out object result)
        {
            result = null;
            if (!(value is IGH_Structure tree))
                return false;
            var branches = new List<object>();
            foreach (GH_Path path in tree.Paths)
            {
                if (branches.Count >= maxBranches)
                    break;
                var items = new List<object>();
                foreach (object item in tree.get_Branch(path))
                {
                    if (items.Count >= maxItems)
                        break;
                    items.Add(DescribeValue(item, depth + 1, maxDepth, maxItems, maxTextLength));
                }
                branches.Add(new Dictionary<string, object> { ["path"] = path.ToString(), ["items"] = items });
            }
            result = new Dictionary<string, object>
            {
                ["paths"] = tree.PathCount,
                ["count"] = tree.DataCount,
                ["branches"] = branches
            };
            return true;
        }

        /// <summary>The value description under the limits given; the other versions of GhostIpc share it.</summary>
        internal static object DescribeValue(object value, int depth, int maxDepth, int maxItems, int maxTextLength)
        {
            if (value is IGH_Goo goo)
                value = TryGet(goo.ScriptVariable);
            switch (value)
            {
                case null: return null;
                case string text: return Truncate(text, maxTextLength);
                case bool _: case int _: case long _: case double _: case float _: case decimal _: return value;
                case Enum e: return e.ToString();
            }
            if (value is IEnumerable list && depth < maxDepth)
            {
                var items = new List<object>();
                foreach (object item in list)
                {
                    if (items.Count >= maxItems)
                        break;
                    items.Add(DescribeValue(item, depth + 1, maxDepth, maxItems, maxTextLength));
                }
                return items;
            }
            return new Dictionary<string, object>
            {
                ["type"] = GetTypeDisplayName(value.GetType()),
                ["text"] = Truncate(SafeToString(value), maxTextLength)
            };
        }

        /// <summary>Shared with the other versions: text cut to maxLength, "..." at the end.</summary>
        internal static string OptionsPath(string scriptFolderPath) => GetOptionsFilePath(scriptFolderPath);

        internal static string Cut(string text, int maxLength) => Truncate(text, maxLength);

        /// <summary>The four limits that every version's options class declares.</summary>
        internal interface ILimits
        {
            int MaxDepth { get; set; }
            int MaxParametersPerSide { get; set; }
            int MaxBranches { get; set; }
            int MaxItems { get; set; }
        }

        internal static bool DescribeTree(object value, int depth, ILimits options, int maxTextLength, out object result) =>
            DescribeTree(value, depth, options.MaxDepth, options.MaxBranches, options.MaxItems, maxTextLength, out result);

        internal static object DescribeValue(object value, int depth, ILimits options, int maxTextLength) =>
            DescribeValue(value, depth, options.MaxDepth, options.MaxItems, maxTextLength);

        /// <summary>Shared with the other versions: the options file's keys for the four limits.</summary>
        internal static Dictionary<string, object> LimitsDictionary(ILimits o) =>
            new SerializationOptions { MaxDepth = o.MaxDepth, MaxParametersPerSide = o.MaxParametersPerSide, MaxBranches = o.MaxBranches, MaxItems = o.MaxItems }.ToDictionary();

        /// <summary>Shared with the other versions: the four limits read from an options file, held in range.</summary>
        internal static T ReadLimits<T>(JsonElement root) where T : ILimits, new()
        {
            var limits = SerializationOptions.FromJson(root);
            return new T { MaxDepth = limits.MaxDepth, MaxParametersPerSide = limits.MaxParametersPerSide, MaxBranches = limits.MaxBranches, MaxItems = limits.MaxItems };
        }

        public sealed partial class SerializationOptions
        {
            private Dictionary<string, object> BuildDictionary() => new Dictionary<string, object>
            {
                [nameof(MaxDepth)] = MaxDepth,
                [nameof(MaxParametersPerSide)] = MaxParametersPerSide,
                [nameof(MaxBranches)] = MaxBranches,
                [nameof(MaxItems)] = MaxItems
            };

            /// <summary>Each limit read from the file is held between 1 and its upper limit.</summary>
            internal static SerializationOptions FromJson(JsonElement root) => new SerializationOptions
            {
                MaxDepth = ReadClampedInt(root, nameof(MaxDepth), DefaultMaxDepth, 1, DepthLimit),
                MaxParametersPerSide = ReadClampedInt(root, nameof(MaxParametersPerSide), DefaultMaxParametersPerSide, 1, ParametersPerSideLimit),
                MaxBranches = ReadClampedInt(root, nameof(MaxBranches), DefaultMaxBranches, 1, BranchesLimit),
                MaxItems = ReadClampedInt(root, nameof(MaxItems), DefaultMaxItems, 1, ItemsLimit)
            };
        }
    }
}
