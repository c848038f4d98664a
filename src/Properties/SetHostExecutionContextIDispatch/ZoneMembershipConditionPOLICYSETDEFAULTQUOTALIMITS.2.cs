/*
 * Turns tagged geometry (polylines, points, text labels and meshes, each carrying a Group number)
 * into one flat, lazily produced stream of point-and-group records. PackUseAttribute copies a
 * Rhino mesh into a vertex array and face-index arrays, keeping only valid vertices and only faces
 * whose indices fall inside that array. TryParseExactBindReferenceToAssembly walks a source's
 * Polylines, Points, Texts and Meshes in that order, filters each collection through a predicate,
 * and yields one record per point, per polyline point or per mesh vertex. An optional callback is
 * invoked on the source before each element is taken. GetEnumerator has to run before MoveNext,
 * and the sequence is forward-only: Reset throws.
 */
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;

namespace GhostWriter.Properties.SetHostExecutionContextIDispatch
{
    internal static partial class ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS
    {

        /// <summary>
        /// A polyline as an ordered point array with a group number; its method scores the whole
        /// polyline by the depth its points have in a given view.
        /// </summary>
        private sealed class GIMessageCtrl
        {
            public Point3d[] Points { get; set; }

            /// <summary>
            /// Maps each point through view.SingleCallGetObject and averages the Depth values. For
            /// example, points at depths 1 and 3 give 2. With no points, DefaultIfEmpty supplies a
            /// single 0.0, so the result is 0 instead of an exception from Average.
            /// </summary>
            public double DecoderFallbackExceptionEtwSelfDescribingEventFormat(InheritanceFlagsgetElementCount view)
            {
                return Points.Select(point => view.SingleCallGetObject(point).Depth).DefaultIfEmpty().Average();
            }

            public int Group { get; set; }
        }

        /// <summary>
        /// A single point with a group number and a colour that may be absent (null).
        /// </summary>
        private sealed class ReleaseBoundObjectsAssemblySupplied
        {
            public Point3d Point { get; set; }

            public int Group { get; set; }

            public Color? Color { get; set; }
        }

        /// <summary>
        /// A text label anchored at Point, with its string, font height and group number.
        /// </summary>
        private sealed class LineSeparatorIsLeapDay
        {
            public Point3d Point { get; set; }

            public string Text { get; set; }

            public int FontHeight { get; set; }

            public int Group { get; set; }
        }

        private sealed partial class PackUseAttribute
        {
            /// <summary>
            /// Serializable singleton whose DefaultContextRank returns a point's Depth. The static
            /// Func field can hold a delegate to that method so the delegate is created once rather
            /// than on every use.
            /// </summary>
            [Serializable]
            private sealed class getControlAppDomainSetRange
            {
                public static readonly getControlAppDomainSetRange HaveMonthTaskSchedulerAwaitTaskContinuation = new getControlAppDomainSetRange();

                public static Func<ConfigurationgetOwner, double> GetTypeLibGuidForAssemblyThreadStart;

                internal double DefaultContextRank(ConfigurationgetOwner point)
                {
                    return point.Depth;
                }
            }

            /// <summary>
            /// Backing array for Vertices: the mesh's valid vertices only, fixed after
            /// construction.
            /// </summary>
            private readonly Point3d[] StartEventOtherSymbol;
            public Point3d[] Vertices => StartEventOtherSymbol;

            private readonly int LeftToRightEmbeddingLocalDataStoreHolder;
            public int Group => LeftToRightEmbeddingLocalDataStoreHolder;

            /// <summary>
            /// One int array per kept face, holding three indices for a triangle or four for a
            /// quad. Every index refers to a position in Vertices.
            /// </summary>
            private readonly int[][] ManagedToNativeComInteropStubAttributeToShortTimeString;

            /// <summary>
            /// Builds the vertex array first and the face list second. The face filter reads
            /// Vertices, so swapping the two blocks would leave Vertices null when the faces are
            /// checked.
            /// </summary>
            public PackUseAttribute(Mesh mesh, int group, MethodAttributesAssemblyRegistrationFlags deadline)
            {
                LeftToRightEmbeddingLocalDataStoreHolder = group;

                {

                   // The list is presized to the mesh's vertex count, which is the upper bound
                   // because invalid points are dropped.
                   var vertices = new List<Point3d>(mesh.Vertices.Count);
                   for (int i = 0; i < mesh.Vertices.Count; i++)
                   {
                      // When deadline is non-null, it is called once per vertex before that vertex
                      // is read; when deadline is null, the call is skipped.
                      deadline?.ISectionAssemblyInformationalVersionAttribute(null);
                      var point = mesh.Vertices[i];
                      // Mesh vertices are single precision; this copy widens each coordinate to
                      // double.
                      var pt3d = new Point3d(point.X, point.Y, point.Z);
                      // Points rejected by Point3d.IsValid are skipped, so Vertices can end up
                      // shorter than mesh.Vertices.Count.
                      if (pt3d.IsValid)
                         vertices.Add(pt3d);
                   }

                   StartEventOtherSymbol = vertices.ToArray();
                }

                {
                    // Faces are processed in mesh order, with the same per-item deadline call as
                    // the vertices.
                    var faces = new List<int[]>(mesh.Faces.Count);
                    for (int i = 0; i < mesh.Faces.Count; i++)
                    {
                        deadline?.ISectionAssemblyInformationalVersionAttribute(null);
                        var face = mesh.Faces[i];
                        // Quads contribute A, B, C and D; triangles contribute only A, B and C, so
                        // D is never read for them.
                        var index = face.IsQuad ? new int[] { face.A, face.B, face.C, face.D } : new int[] { face.A, face.B, face.C };
                        // A face is kept only if every one of its indices is in range for the
                        // filtered Vertices array. For example, with 5 kept vertices, a face {2,
                        // 4, 5} is dropped because 5 is not below 5.
                        if (index.All(lptcompIDynamicMessageSink))
                            faces.Add(index);
                    }
                    ManagedToNativeComInteropStubAttributeToShortTimeString = faces.ToArray();
                }
            }

            /// <summary>
            /// Range test used by the face filter: 0 up to Vertices.Length - 1 inclusive. Negative
            /// indices fail it.
            /// </summary>
            private bool lptcompIDynamicMessageSink(int index)
            {
                return index >= 0 && index < Vertices.Length;
            }

            /// <summary>
            /// Holds a view, a mesh and a delegate; given a vertex index, it projects that vertex
            /// of the mesh through the view.
            /// </summary>
            private sealed class EventSourceOptionsgetCounterSection
            {
               public GhostWriter.Properties.SetHostExecutionContextIDispatch.ZoneMembershipConditionPOLICYSETDEFAULTQUOTALIMITS.InheritanceFlagsgetElementCount getRFCPatternUCOMITypeLib;

               public PackUseAttribute TokengetTargetSite;

               public Func<int, ConfigurationgetOwner> IsJitIntrinsicgetPercentDecimalDigits;

               /// <summary>
               /// Indexes the mesh's filtered Vertices array, so the index must be below
               /// Vertices.Length or the array access throws.
               /// </summary>
               internal ConfigurationgetOwner getIsAttachedUseHebrewRule(int index)
               {
                  return getRFCPatternUCOMITypeLib.SingleCallGetObject(TokengetTargetSite.Vertices[index]);
               }
            }

            /// <summary>
            /// Nothing is computed here. The method returns a sequence object that carries this
            /// mesh, the view and the deadline, and the work happens only when the sequence is
            /// enumerated.
            /// </summary>
            public IEnumerable<RunGetData> setIsBackgroundGetRegistrableTypesInAssembly(InheritanceFlagsgetElementCount view, MethodAttributesAssemblyRegistrationFlags deadline)
            {
                // State -2 marks a sequence that has been created but whose GetEnumerator has not
                // yet been called.
                return new RemotingProxyInTypeMask(-2)
                {
                    getKeyAlgorithmGetExportedTypes = this,
                    getCurrentThreadBody = view,
                    SearchForChildByTaggetSubKeyCount = deadline
                };
            }

            private sealed partial class RemotingProxyInTypeMask : IEnumerable<RunGetData>, IEnumerable, IEnumerator<RunGetData>, IEnumerator, IDisposable
            {
                /// <summary>
                /// State of this sequence object; a sequence is created in state -2.
                /// </summary>
                private int BlockSizeDirectory;

                private RunGetData IsDefaultAppDomainsetAsCy;

                private int STOREASSEMBLYremoveResourceResolve;

                public InheritanceFlagsgetElementCount getCurrentThreadBody;

                public PackUseAttribute getKeyAlgorithmGetExportedTypes;

                private InheritanceFlagsgetElementCount DefaultRequestSetBeginFinallyBlock;

                private MethodAttributesAssemblyRegistrationFlags CountedMbcsXmlISymbolReader;

                public MethodAttributesAssemblyRegistrationFlags SearchForChildByTaggetSubKeyCount;

                private PackUseAttribute.EventSourceOptionsgetCounterSection getDebuggingFlagsgetPositiveInfinitySymbol;

                private int[][] setPercentDecimalSeparatorIExpando;

                private int GetResourceSetIgnoreSymbolStoreSequencePoints;
            }
        }

        private sealed partial class getResourceTypeResourcesDependencyIContributeServerContextSink
        {
            private sealed partial class TryParseExactBindReferenceToAssembly : IEnumerable<SessionMaskCustomAttributeRecord>, IEnumerable, IEnumerator<SessionMaskCustomAttributeRecord>, IEnumerator, IDisposable
            {
                /// <summary>
                /// Resumes from the state saved in DefineEnumIsImport. Non-negative states 1 to 4
                /// mark where the last element was yielded, and negative states mark the phase
                /// currently running. The phases are -3 for polylines, -4 for points, -5 for texts
                /// and -6 for meshes.
                /// </summary>
                bool IEnumerator.MoveNext()
                {
                    try
                    {
                        var source = VTBLOBSystemCollectionsConcurrentProducerConsumerCollectionDebugView;
                        // Only states 1 and 4 stop partway through an inner loop over a polyline's
                        // points or a mesh's vertices. In those states the outer MoveNext must be
                        // skipped once so that the same polyline or mesh continues.
                        bool resumed = DefineEnumIsImport == 1 || DefineEnumIsImport == 4;
                        switch (DefineEnumIsImport)
                        {
                            // On the first call, the predicate holder is built, it receives the
                            // current parameter value, and enumeration of the filtered polylines
                            // begins. The predicate delegate is created only if its cached field
                            // is still null.
                            case 0:
                                DefineEnumIsImport = -1;
                                DomainIdentityMetadataSectionManifestFlags = new InternalMemberValueEDynamicPartitionEnumeratorAbstract();
                                DomainIdentityMetadataSectionManifestFlags.getInvocationListPopulateObjectMembers = GetDoubleArgumentOutOfRangeException;
                                StoreOperationUninstallDeploymentStopped = source.Polylines.Where(DomainIdentityMetadataSectionManifestFlags.InTypeCustomCountFlagClientAsyncReplyTerminatorSink ?? (DomainIdentityMetadataSectionManifestFlags.InTypeCustomCountFlagClientAsyncReplyTerminatorSink = new Func<GIMessageCtrl, bool>(DomainIdentityMetadataSectionManifestFlags.CommonSecurityDescriptorResolveField))).GetEnumerator();
                                DefineEnumIsImport = -3;
                                break;
                            // Moves to the next point of the same polyline. For example, a
                            // polyline with 2 points yields index 0, then index 1 here, and on the
                            // next call index 2 fails the length test.
                            case 1:
                                DefineEnumIsImport = -3;
                                setPathDiscoveryFileSourcePath++;
                                break;
                            // States 2 and 3 need no index, because the points and texts
                            // enumerators simply advance on their next MoveNext.
                            case 2:
                                DefineEnumIsImport = -4;
                                break;
                            case 3:
                                DefineEnumIsImport = -5;
                                break;
                            // Sets state -6, which none of the three phase checks below match, so
                            // control falls straight to the mesh loop with resumed set.
                            case 4:
                                DefineEnumIsImport = -6;
                                setPathDiscoveryFileSourcePath++;
                                break;
                            // Covers -1 (finished or disposed) and -2 (GetEnumerator not yet
                            // called); both end enumeration at once.
                            default:
                                return false;
                        }

                        if (DefineEnumIsImport == -3)
                        {
                            // The outer loop advances to the next filtered polyline; the inner
                            // index then walks that polyline's Points array.
                            while (resumed || StoreOperationUninstallDeploymentStopped.MoveNext())
                            {
                                // The callback is invoked on the source once per polyline, not
                                // once per point. The index resets to 0 for each new polyline.
                                if (!resumed)
                                {
                                    HasClaimsUnsafeRegisterWaitForSingleObject = StoreOperationUninstallDeploymentStopped.Current;
                                    CBCDefineUnmanagedMarshal?.ISectionAssemblyInformationalVersionAttribute(source);
                                    UpArrowFindInterfaces = HasClaimsUnsafeRegisterWaitForSingleObject.Points;
                                    setPathDiscoveryFileSourcePath = 0;
                                }
                                resumed = false;
                                // Yields the point at the current index, tagged with the
                                // polyline's group, and saves state 1 so the next call resumes
                                // here.
                                if (setPathDiscoveryFileSourcePath < UpArrowFindInterfaces.Length)
                                {
                                    BindDefinitionsMonthEnd = new SessionMaskCustomAttributeRecord(UpArrowFindInterfaces[setPathDiscoveryFileSourcePath], HasClaimsUnsafeRegisterWaitForSingleObject.Group);
                                    DefineEnumIsImport = 1;
                                    return true;
                                }
                                // The polyline is used up. Clearing the fields lets the next
                                // iteration of the loop fetch a new one.
                                UpArrowFindInterfaces = null;
                                HasClaimsUnsafeRegisterWaitForSingleObject = null;
                            }
                            // Disposes the polyline enumerator before the points phase opens its
                            // own enumerator.
                            FUNCKINDopDecrement();
                            StoreOperationUninstallDeploymentStopped = null;
                            getManifestFlagsIOUtil = source.Points.Where(DomainIdentityMetadataSectionManifestFlags.getIsMarshalByRefTaiwanLunisolarCalendar ?? (DomainIdentityMetadataSectionManifestFlags.getIsMarshalByRefTaiwanLunisolarCalendar = new Func<ReleaseBoundObjectsAssemblySupplied, bool>(DomainIdentityMetadataSectionManifestFlags.MakeVersionSafeNameUndefined))).GetEnumerator();
                            DefineEnumIsImport = -4;
                        }

                        // Each point item yields a single record, so one MoveNext of the
                        // enumerator equals one yielded element.
                        if (DefineEnumIsImport == -4)
                        {
                            if (getManifestFlagsIOUtil.MoveNext())
                            {
                                ReleaseBoundObjectsAssemblySupplied current = getManifestFlagsIOUtil.Current;
                                CBCDefineUnmanagedMarshal?.ISectionAssemblyInformationalVersionAttribute(source);
                                BindDefinitionsMonthEnd = new SessionMaskCustomAttributeRecord(current.Point, current.Group);
                                DefineEnumIsImport = 2;
                                return true;
                            }
                            // The same hand-off again: the points enumerator is disposed, then the
                            // filtered texts enumerator is opened.
                            HistoryPadRight();
                            getManifestFlagsIOUtil = null;
                            UrlAttributegetEndInvokeCalled = source.Texts.Where(DomainIdentityMetadataSectionManifestFlags.ThrowExceptionForHRMEMORYSTATUSEX ?? (DomainIdentityMetadataSectionManifestFlags.ThrowExceptionForHRMEMORYSTATUSEX = new Func<LineSeparatorIsLeapDay, bool>(DomainIdentityMetadataSectionManifestFlags.GenericParSetThreadPrincipal))).GetEnumerator();
                            DefineEnumIsImport = -5;
                        }

                        // Text labels yield only their anchor point and group. The text string and
                        // font height are not carried into the record.
                        if (DefineEnumIsImport == -5)
                        {
                            if (UrlAttributegetEndInvokeCalled.MoveNext())
                            {
                                LineSeparatorIsLeapDay text = UrlAttributegetEndInvokeCalled.Current;
                                CBCDefineUnmanagedMarshal?.ISectionAssemblyInformationalVersionAttribute(source);
                                BindDefinitionsMonthEnd = new SessionMaskCustomAttributeRecord(text.Point, text.Group);
                                DefineEnumIsImport = 3;
                                return true;
                            }
                            RSAParametersmlockWasTaken();
                            UrlAttributegetEndInvokeCalled = null;
                            ImportantIsConst = source.Meshes.Where(DomainIdentityMetadataSectionManifestFlags.FailedAssemblyInfoGetOtherMethods ?? (DomainIdentityMetadataSectionManifestFlags.FailedAssemblyInfoGetOtherMethods = new Func<PackUseAttribute, bool>(DomainIdentityMetadataSectionManifestFlags.RestrictedSkipVisibilityChecksArgumentException))).GetEnumerator();
                            DefineEnumIsImport = -6;
                        }

                        // The mesh phase mirrors the polyline phase, with mesh Vertices in place
                        // of polyline Points and state 4 in place of state 1.
                        while (resumed || ImportantIsConst.MoveNext())
                        {
                            if (!resumed)
                            {
                                IEvidenceFactoryXmlIgnoreMemberAttribute = ImportantIsConst.Current;
                                CBCDefineUnmanagedMarshal?.ISectionAssemblyInformationalVersionAttribute(source);
                                UpArrowFindInterfaces = IEvidenceFactoryXmlIgnoreMemberAttribute.Vertices;
                                setPathDiscoveryFileSourcePath = 0;
                            }
                            resumed = false;
                            if (setPathDiscoveryFileSourcePath < UpArrowFindInterfaces.Length)
                            {
                                BindDefinitionsMonthEnd = new SessionMaskCustomAttributeRecord(UpArrowFindInterfaces[setPathDiscoveryFileSourcePath], IEvidenceFactoryXmlIgnoreMemberAttribute.Group);
                                DefineEnumIsImport = 4;
                                return true;
                            }
                            UpArrowFindInterfaces = null;
                            IEvidenceFactoryXmlIgnoreMemberAttribute = null;
                        }
                        // All four collections are exhausted. The last enumerator is disposed, the
                        // state is left at -1, and any later call reaches the default case and
                        // returns false.
                        CustomAttributeEncodedArgumentgetLargeObjectHeapCompactionMode();
                        ImportantIsConst = null;
                        return false;
                    }
                    catch
                    {
                        ((IDisposable)this).Dispose();
                        // If any step throws, Dispose runs first and the original exception is
                        // then rethrown unchanged.
                        throw;
                    }
                }

                /// <summary>
                /// Each of these four helpers marks the sequence finished (state -1) and disposes
                /// its phase's enumerator if one was opened. The caller then overwrites the state
                /// when another phase follows.
                /// </summary>
                private void FUNCKINDopDecrement()
                {
                    DefineEnumIsImport = -1;
                    if (StoreOperationUninstallDeploymentStopped != null)
                    {
                        StoreOperationUninstallDeploymentStopped.Dispose();
                    }
                }

                private void HistoryPadRight()
                {
                    DefineEnumIsImport = -1;
                    if (getManifestFlagsIOUtil != null)
                    {
                        getManifestFlagsIOUtil.Dispose();
                    }
                }

                private void RSAParametersmlockWasTaken()
                {
                    DefineEnumIsImport = -1;
                    if (UrlAttributegetEndInvokeCalled != null)
                    {
                        UrlAttributegetEndInvokeCalled.Dispose();
                    }
                }

                private void CustomAttributeEncodedArgumentgetLargeObjectHeapCompactionMode()
                {
                    DefineEnumIsImport = -1;
                    if (ImportantIsConst != null)
                    {
                        ImportantIsConst.Dispose();
                    }
                }

                /// <summary>
                /// Returns the record built by the last MoveNext that returned true; the value is
                /// not recomputed on each read.
                /// </summary>
                SessionMaskCustomAttributeRecord IEnumerator<SessionMaskCustomAttributeRecord>.Current
                {
                    [DebuggerHidden]
                    get
                    {
                        return BindDefinitionsMonthEnd;
                    }
                }

                /// <summary>
                /// The sequence is forward-only; restarting it requires calling GetEnumerator
                /// again.
                /// </summary>
                [DebuggerHidden]
                void IEnumerator.Reset()
                {
                    throw new NotSupportedException();
                }

                object IEnumerator.Current
                {
                    [DebuggerHidden]
                    get
                    {
                        return BindDefinitionsMonthEnd;
                    }
                }

                /// <summary>
                /// The first GetEnumerator call on the thread stored in setArgsAlgorithmType reuses
                /// this object. Any other call, including a second call or one from another thread,
                /// gets a fresh object in state 0 with the same source, so several enumerations
                /// never share a cursor.
                /// </summary>
                [DebuggerHidden]
                IEnumerator<SessionMaskCustomAttributeRecord> IEnumerable<SessionMaskCustomAttributeRecord>.GetEnumerator()
                {
                    TryParseExactBindReferenceToAssembly sessionMaskCustomAttributeRecord;
                    if (DefineEnumIsImport == -2 && setArgsAlgorithmType == Environment.CurrentManagedThreadId)
                    {
                        DefineEnumIsImport = 0;
                        sessionMaskCustomAttributeRecord = this;
                    }
                    else
                    {
                        sessionMaskCustomAttributeRecord = new TryParseExactBindReferenceToAssembly(0)
                        {
                            VTBLOBSystemCollectionsConcurrentProducerConsumerCollectionDebugView = VTBLOBSystemCollectionsConcurrentProducerConsumerCollectionDebugView
                        };
                    }
                    // Copies the stored parameter values into the working fields that MoveNext
                    // reads, so every enumeration starts from the values originally given.
                    sessionMaskCustomAttributeRecord.GetDoubleArgumentOutOfRangeException = ConvIgetLCID;
                    sessionMaskCustomAttributeRecord.CBCDefineUnmanagedMarshal = ConcreteFormattableStringInstalledWinCultures;
                    return sessionMaskCustomAttributeRecord;
                }

                [DebuggerHidden]
                IEnumerator IEnumerable.GetEnumerator()
                {
                    return ((IEnumerable<SessionMaskCustomAttributeRecord>)this).GetEnumerator();
                }
            }
        }
    }
}
