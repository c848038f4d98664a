/*
 * Plain data types for sampled points tagged with integer groups, with one accumulator that merges
 * them. SessionMaskCustomAttributeRecord pairs a point with its group and is fed, one record at a
 * time, to EVENTFILTERDESCRIPTORSetConfigurationBytes, which keeps a running count, the set of
 * distinct groups and the depth range. Other types hold x, y and depth triples, runs of those
 * triples sharing one depth and group, scored row and column cells, and a labelled result with
 * bounds, groups, centre and score.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter.Properties.SetHostExecutionContextIDispatch {
    internal static partial class ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS {
        private sealed partial class LocalTypeRemoveNamedPermissionSet {
            /// <summary>
            /// Each property reads and writes a backing field directly with no checks, so
            /// OutputGroups returns the same list instance that callers can change in place.
            /// </summary>
            public string ShortLabel { get => HeaderIResourceGroveler; set => HeaderIResourceGroveler = value; }
            public string View { get => WorkItemgetLegalKeySizes; set => WorkItemgetLegalKeySizes = value; }
            public string Reason { get => ObjectNullMultipleBeginRead; set => ObjectNullMultipleBeginRead = value; }
            public ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS.getIsConsoleEnabledExSel Bounds { get => getMachineKeyStoreGregorianCalendarHelper; set => getMachineKeyStoreGregorianCalendarHelper = value; }
            public ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS.JULIANgetUnmanagedCode ProjectedBounds { get => OnDeserializingAttributeHandled; set => OnDeserializingAttributeHandled = value; }
            public List<int> OutputGroups { get => removeUnobservedTaskExceptionEventHandlerType; set => removeUnobservedTaskExceptionEventHandlerType = value; }
            public Rhino.Geometry.Point3d WorldCenter { get => EmailClassesRoot; set => EmailClassesRoot = value; }
            public double Score { get => IsContextOKKeyNumber; set => IsContextOKKeyNumber = value; }
            public double DepthRange { get => PrimaryIdentitySelectorSingleProducerSingleConsumerQueueDebugView; set => PrimaryIdentitySelectorSingleProducerSingleConsumerQueueDebugView = value; }
        }
        private sealed class EVENTFILTERDESCRIPTORSetConfigurationBytes {
            /// <summary>
            /// A set, so adding a group seen before leaves its size unchanged and Groups.Count
            /// gives the number of distinct groups.
            /// </summary>
            private readonly HashSet<int> groups = new HashSet<int>();
            private int count;
            /// <summary>
            /// Starting at positive and negative infinity lets the first sample set both bounds;
            /// with no samples MinDepth stays above MaxDepth.
            /// </summary>
            private double minDepth = double.PositiveInfinity;
            private double maxDepth = double.NegativeInfinity;
            public int Count { get => count; private set => count = value; }
            public HashSet<int> Groups => groups;
            public double MinDepth { get => minDepth; private set => minDepth = value; }
            public double MaxDepth { get => maxDepth; private set => maxDepth = value; }
            /// <summary>
            /// Depth comes from the caller, not from the sample's point. Samples with groups 5, 5
            /// and depths 3, 1 give Count 2, one group, MinDepth 1 and MaxDepth 3.
            /// </summary>
            public void LdindUAllowPartiallyTrustedCallersAttribute(SessionMaskCustomAttributeRecord sample, double depth) {
                Count++;
                Groups.Add(sample.Group);
                MinDepth = System.Math.Min(MinDepth, depth);
                MaxDepth = System.Math.Max(MaxDepth, depth);
            }
        }
        private sealed class IsCancellationRequestedGetCreationTimeUtc {
            private int row;
            private int col;
            private double score;
            public int Row { get => row; set => row = value; }
            public int Col { get => col; set => col = value; }
            public double Score { get => score; set => score = value; }
        }
        /// <summary>
        /// Fields are readonly and set only by the constructor, so a record cannot change after it
        /// is built.
        /// </summary>
        private struct SessionMaskCustomAttributeRecord {
            private readonly Rhino.Geometry.Point3d point;
            private readonly int group;
            public SessionMaskCustomAttributeRecord(Rhino.Geometry.Point3d point, int group) {
                this.point = point;
                this.group = group;
            }
            public readonly Rhino.Geometry.Point3d Point => point;
            public readonly int Group => group;
        }
        /// <summary>
        /// A mutable struct, so setting X, Y or Depth on a copy, such as a local taken from an
        /// array, leaves the original unchanged.
        /// </summary>
        private struct ConfigurationgetOwner {
            private double x;
            private double y;
            private double depth;
            public double X { readonly get => x; set => x = value; }
            public double Y { readonly get => y; set => y = value; }
            public double Depth { readonly get => depth; set => depth = value; }
        }
        /// <summary>
        /// Points is an array reference, so copies of this struct share one array and element edits
        /// show through every copy.
        /// </summary>
        private struct RunGetData {
            private ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS.ConfigurationgetOwner[] points;
            private double depth;
            private int group;
            public ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS.ConfigurationgetOwner[] Points { readonly get => points; set => points = value; }
            public double Depth { readonly get => depth; set => depth = value; }
            public int Group { readonly get => group; set => group = value; }
        }
        enum GetCallTypeCustomAttributeNamedParameter : int {
            getBuildVersionSortKey = 0,
            ThreadPoolCallBackIResourceWriter = 1
        }
    }
}
