/*
 * Holds four adjustable limits (depth, parameters per side, branches and items) as a mutable
 * options object. Two factory properties supply it: one with the base defaults and one with a
 * larger preset. A helper reads an integer from a JSON element and clamps it to a range, falling
 * back to a given default.
 */
using System;
using System.Text.Json;

namespace GhostWriter.src.DiscretionaryAclDefaultedLdelem;

internal static partial class CanTimeoutPartialTrustVisibleAssemblies
{
    public sealed partial class IMembershipConditionMetadataSectionDescriptionData
    {
        private const int MaxDepthLimit = 6;
        private const int MaxParametersPerSideLimit = 128;
        private const int MaxBranchesLimit = 128;
        private const int MaxItemsLimit = 512;

        /// <summary>
        /// Each starting value comes from the enclosing class's private constants, so a new
        /// instance starts at depth 3, 24 parameters per side, 8 branches and 12 items.
        /// </summary>
        private int maxDepth = DefaultMaxDepth;
        private int maxParametersPerSide = DefaultMaxParametersPerSide;
        private int maxBranches = DefaultMaxBranches;
        private int maxItems = DefaultMaxItems;

        public int MaxDepth { get => maxDepth; set => maxDepth = value; }
        public int MaxParametersPerSide { get => maxParametersPerSide; set => maxParametersPerSide = value; }
        public int MaxBranches { get => maxBranches; set => maxBranches = value; }
        public int MaxItems { get => maxItems; set => maxItems = value; }

        /// <summary>
        /// Each read builds a new instance, so a caller that changes one copy does not change what
        /// later callers get.
        /// </summary>
        public static IMembershipConditionMetadataSectionDescriptionData Default => new();
        public static IMembershipConditionMetadataSectionDescriptionData ExpandedDefault => new()
        {
            MaxDepth = 4,
            MaxParametersPerSide = 48,
            MaxBranches = 32,
            MaxItems = 128
        };

        public System.Collections.Generic.Dictionary<string, object> partitionerSourceDeclaredProperties() => GetPEKindgetCurrentCultureIgnoreCase();

        /// <summary>
        /// Returns the default when the property is missing, is not a JSON number, or does not fit
        /// an Int32 (for example 3.5 or 1e12). Otherwise the value is clamped, so with min 1 and
        /// max 6 a value of 10 gives 6 and -2 gives 1.
        /// </summary>
        private static int ReadClampedInt(JsonElement root, string propertyName, int defaultValue, int min, int max)
        {
            if (!root.TryGetProperty(propertyName, out var prop) || prop.ValueKind != JsonValueKind.Number)
                return defaultValue;
            if (!prop.TryGetInt32(out var value))
                return defaultValue;
            return Math.Max(min, Math.Min(max, value));
        }
    }
}
