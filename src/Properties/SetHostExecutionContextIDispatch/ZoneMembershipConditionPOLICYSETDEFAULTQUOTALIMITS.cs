/*
 * Supplies helpers to a static partial class: a palette lookup and brightness scaling for colors,
 * a routine that grows a crop box around a seed cell of a 32 by 32 density grid into fractional
 * coordinates, forgiving dictionary and number conversions, and image sizing at a fixed pixel
 * budget. A nested collector stores valid polylines, points, texts and meshes, each tagged with an
 * integer group, and keeps a running total so that counts can be taken for all groups or a chosen
 * set. Small vector helpers cover dot products, centroids and unit directions with a fallback.
 */
namespace GhostWriter.Properties.SetHostExecutionContextIDispatch;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using Rhino.Geometry;

internal static partial class ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS
{
    /// <summary>
    /// Any group, negative included, wraps into the palette by absolute value modulo its length;
    /// with five colors, group -7 gives index 2. Math.Abs throws OverflowException for
    /// int.MinValue.
    /// </summary>
    private static Color ComposedOfAllPrivateMethodsComObject(int group) =>
        getAvailableWaitHandleRSAParameters[Math.Abs(group) % getAvailableWaitHandleRSAParameters.Length];

    /// <summary>
    /// Alpha is kept and each channel is scaled and truncated, so factor 0.5 turns (200, 101, 50)
    /// into (100, 50, 25); the factor must keep every channel within 0 to 255, which Color.FromArgb
    /// requires.
    /// </summary>
    private static Color EnumerateDirectoriesExceptionInArray(Color color, double factor)
    {
        return Color.FromArgb(
            color.A,
            (int)(color.R * factor),
            (int)(color.G * factor),
            (int)(color.B * factor));
    }

    private static getIsConsoleEnabledExSel getCryptoKeyRightsgetOSArchitecture(
        EVENTFILTERDESCRIPTORSetConfigurationBytes[,] grid,
        IsCancellationRequestedGetCreationTimeUtc seed,
        double seedScore)
    {
        var minRow = seed.Row;
        var maxRow = seed.Row;
        var minCol = seed.Col;
        var maxCol = seed.Col;
        // A neighbour joins the box only if its score reaches 28 percent of the seed's score, but
        // never less than 2; a seed score of 20 gives a threshold of 5.6.
        var handoffThreshold = Math.Max(2, seedScore * 0.28);

        // Scans a 7 by 7 window centred on the seed, clipped to indices 0 to 31, so the grid is
        // expected to be 32 by 32.
        for (var row = Math.Max(0, seed.Row - 3); row <= Math.Min(31, seed.Row + 3); row++)
        {
            for (var col = Math.Max(0, seed.Col - 3); col <= Math.Min(31, seed.Col + 3); col++)
            {
                var cell = grid[row, col];
                if (cell.Count == 0)
                {
                    continue;
                }

                // Cells touched by several groups weigh more: a count of 4 with 3 groups scores 4
                // × 1.5 = 6.
                var score = cell.Count * (1.0 + Math.Max(0, cell.Groups.Count - 1) * 0.25);
                if (score < handoffThreshold)
                {
                    continue;
                }

                minRow = Math.Min(minRow, row);
                maxRow = Math.Max(maxRow, row);
                minCol = Math.Min(minCol, col);
                maxCol = Math.Max(maxCol, col);
            }
        }

        // Pads the box by one cell on each side, clamped to the grid edge.
        minRow = Math.Max(0, minRow - 1);
        minCol = Math.Max(0, minCol - 1);
        maxRow = Math.Min(31, maxRow + 1);
        maxCol = Math.Min(31, maxCol + 1);

        // Cell bounds become fractions of the grid: columns 5 to 10 give x = 5/32 = 0.15625 and
        // width 6/32 = 0.1875, before the chained adjustments are applied.
        return new getIsConsoleEnabledExSel(
            minCol / 32.0,
            minRow / 32.0,
            (maxCol - minCol + 1) / 32.0,
            (maxRow - minRow + 1) / 32.0)
            .getURLcScodes(0.12, 0.12)
            .ContractFailureKindAddXmlAttribute()
            .GetAttributessetCurrencySymbol(0.46, 0.46)
            .putSubscriptionIdFileWritableType(OutTypeChainFlagValues, AllocIObserver)
            .ContractFailureKindAddXmlAttribute();
    }

    /// <summary>
    /// A missing key leaves the target untouched, while a present key overwrites any value the
    /// target already holds.
    /// </summary>
    private static void IServerChannelSinkProviderGetFilename(
        IDictionary<string, object?> source,
        IDictionary<string, object?> target,
        string key)
    {
        if (source.TryGetValue(key, out var value))
        {
            target[key] = value;
        }
    }

    private static double GetTypeInfoCountTokenIntegrityLevel(object? value)
    {
        if (value is null)
        {
            return 0d;
        }

        try
        {
            return Convert.ToDouble(value);
        }
        catch
        {
            return 0d;
        }
    }

    /// <summary>
    /// The aspect is clamped to the class bounds, then width = sqrt(2,494,800 × aspect) keeps width
    /// × height near 2,494,800 pixels; aspect 1 gives 1579 by 1580, and neither side drops below
    /// 900.
    /// </summary>
    private static Size IsFamilyAndAssemblyTitlecaseLetter(double geometryAspect)
    {
        var value = IsFixedDateRuleIsEnumDefined(geometryAspect, OutTypeChainFlagValues, AllocIObserver);
        var width = Math.Max(900, (int)Math.Round(Math.Sqrt(2_494_800d * value)));
        var height = Math.Max(900, (int)Math.Round(2_494_800d / width));
        return new Size(width, height);
    }

    /// <summary>
    /// The min test runs first, so min wins if min exceeds max; NaN fails both tests and comes back
    /// unchanged.
    /// </summary>
    private static double IsFixedDateRuleIsEnumDefined(double value, double min, double max)
    {
        if (value < min)
        {
            return min;
        }

        if (value > max)
        {
            return max;
        }

        return value;
    }

    private sealed class VolumeLabelSetAccess : Exception
    {
        public VolumeLabelSetAccess(string message)
            : base(message)
        {
        }
    }

    private sealed class MethodAttributesAssemblyRegistrationFlags
    {
        private readonly int timeoutSeconds;
        /// <summary>
        /// Timing starts when the object is constructed, not when it is first read.
        /// </summary>
        private readonly Stopwatch stopwatch = Stopwatch.StartNew();

        public MethodAttributesAssemblyRegistrationFlags(int timeoutSeconds)
        {
            // Timeouts below one second are raised to one.
            this.timeoutSeconds = Math.Max(1, timeoutSeconds);
        }

        public int TimeoutSeconds => this.timeoutSeconds;

        public long ElapsedMilliseconds => this.stopwatch.ElapsedMilliseconds;
    }

    private sealed partial class getResourceTypeResourcesDependencyIContributeServerContextSink
    {
        /// <summary>
        /// The sorted dictionary keeps group ids in ascending order, so Groups lists them in that
        /// order.
        /// </summary>
        private readonly SortedDictionary<int, string> SingleArrayAppDomainManagerInitializationOptions = new();
        private readonly List<GIMessageCtrl> FeedbackSizeDenySetInstance = new();
        private readonly List<ReleaseBoundObjectsAssemblySupplied> getResolvedAssemblyFilesApplicationStateDisposition = new();
        private readonly List<LineSeparatorIsLeapDay> PopipopgetMessageId = new();
        private readonly List<PackUseAttribute> IContextPropertyFImmediateBind = new();
        /// <summary>
        /// Incremented only by the four add methods, and only when an item is actually stored.
        /// </summary>
        private int GetRefTypeInfoAdapter;
        public List<GIMessageCtrl> Polylines => this.FeedbackSizeDenySetInstance;

        public List<ReleaseBoundObjectsAssemblySupplied> Points => this.getResolvedAssemblyFilesApplicationStateDisposition;

        public List<LineSeparatorIsLeapDay> Texts => this.PopipopgetMessageId;

        public List<PackUseAttribute> Meshes => this.IContextPropertyFImmediateBind;

        /// <summary>
        /// Returns a new list on every read, so changing it doesn't affect the stored groups.
        /// </summary>
        public List<KeyValuePair<int, string>> Groups => this.SingleArrayAppDomainManagerInitializationOptions.ToList();

        public IEnumerable<Point3d> AllPoints => this.DebuggerBrowsableAttributegetIsInherited(null, null);

        public int GeometryCount
        {
            get { return this.GetRefTypeInfoAdapter; }
            private set { this.GetRefTypeInfoAdapter = value; }
        }

        /// <summary>
        /// Counts the items in all four lists that match the helper's predicates, with the helper
        /// set up for the given group.
        /// </summary>
        public int UninstallOthersTryPop(int group)
        {
            var item = new EnumerableTypeInfoSaveCompleted
            {
                ChangeWrapperHandleStrengthGenericTypeParameterBuilder = group
            };

            return Polylines.Count(item.FormatStringBuilderUnicode)
                + Points.Count(item.getOpCodeTypegetObjectAceFlags)
                + Texts.Count(item.ModuleRefHMAC)
                + Meshes.Count(item.ReadLineAsyncParallelLoopResult);
        }

        /// <summary>
        /// Null means every group and returns the running total; otherwise the per-group counts are
        /// summed, and the set rules out counting a group twice.
        /// </summary>
        public int BinarySearchGetManifestResourceInfo(HashSet<int>? groups)
        {
            return groups is null
                ? GeometryCount
                : groups.Sum(UninstallOthersTryPop);
        }

        public void ResolveSignatureMetadataSectionDescriptionData(IEnumerable<Point3d>? points, int group)
        {
            // Invalid points are dropped; null input or input with only invalid points adds
            // nothing and leaves the count unchanged.
            var cleaned = points?.Where(static p => p.IsValid).ToArray() ?? Array.Empty<Point3d>();
            if (cleaned.Length == 0)
            {
                return;
            }

            Polylines.Add(new GIMessageCtrl
            {
                Points = cleaned,
                Group = group
            });

            GeometryCount++;
        }

        public void CultureFallbackListRelease(Point3d point, int group, Color? color = null)
        {
            // Points that fail validity are skipped silently, with no count change.
            if (!point.IsValid)
            {
                return;
            }

            Points.Add(new ReleaseBoundObjectsAssemblySupplied
            {
                Point = point,
                Group = group,
                Color = color
            });

            GeometryCount++;
        }

        public void getMutexSetLastAccessTime(Point3d point, string? text, int fontHeight, int group)
        {
            if (!point.IsValid)
            {
                return;
            }

            Texts.Add(new LineSeparatorIsLeapDay
            {
                Point = point,
                Text = text ?? string.Empty,
                FontHeight = fontHeight,
                Group = group
            });

            GeometryCount++;
        }

        public void ExportAsBitISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICS(
            Mesh? mesh,
            int group,
            MethodAttributesAssemblyRegistrationFlags? deadline)
        {
            // Meshes with no vertices or no faces are ignored.
            if (mesh is null || mesh.Vertices.Count == 0 || mesh.Faces.Count == 0)
            {
                return;
            }

            Meshes.Add(new PackUseAttribute(mesh, group, deadline));
            GeometryCount++;
        }

        private sealed partial class getRequiredContractLoaderOptimization
        {
            public HashSet<int>? MulticastNotSupportedExceptionReturnType;
            public Func<GIMessageCtrl, bool>? IsDirtyANSIX;
            public Func<ReleaseBoundObjectsAssemblySupplied, bool>? SystemAlarmCltUn;
            public Func<LineSeparatorIsLeapDay, bool>? getSignMaxStackSize;
            public Func<PackUseAttribute, bool>? opSubtractiongetAsyncWaitHandle;
        }
    }

    /// <summary>
    /// Treats the point as a position vector; with a unit vector this is the signed distance of the
    /// point along that direction.
    /// </summary>
    private static double setCheckExecutionRightsGetFrames(Point3d point, Vector3d vector)
    {
        return (point.X * vector.X) + (point.Y * vector.Y) + (point.Z * vector.Z);
    }

    private static double ObjectNullgetSecurityContext(Vector3d a, Vector3d b)
    {
        return (a.X * b.X) + (a.Y * b.Y) + (a.Z * b.Z);
    }

    private static double[] SetTypeTryPopRange(Point3d point)
    {
        return new[] { point.X, point.Y, point.Z };
    }

    private static double[] TopgetIsByRef(Vector3d vector)
    {
        return new[] { vector.X, vector.Y, vector.Z };
    }

    /// <summary>
    /// The input is enumerated only once; an empty sequence gives the origin rather than dividing
    /// by zero.
    /// </summary>
    private static Point3d CCMPWCDECLStateMachineType(IEnumerable<Point3d> points)
    {
        var count = 0;
        double sumX = 0;
        double sumY = 0;
        double sumZ = 0;

        foreach (var p in points)
        {
            sumX += p.X;
            sumY += p.Y;
            sumZ += p.Z;
            count++;
        }

        return count == 0
            ? Point3d.Origin
            : new Point3d(sumX / count, sumY / count, sumZ / count);
    }

    private static Vector3d StringParserNextOffset(Vector3d vector, Vector3d fallback)
    {
        // Invalid or near-zero vectors and vectors that fail to unitize are replaced by the
        // fallback, and the final Unitize normalizes that fallback as well.
        if (!vector.IsValid || vector.IsTiny()) vector = fallback;
        if (!vector.Unitize()) vector = fallback;
        vector.Unitize();
        return vector;
    }
}
