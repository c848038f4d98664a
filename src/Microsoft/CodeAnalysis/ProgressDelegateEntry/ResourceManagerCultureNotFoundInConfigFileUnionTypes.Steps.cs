using AssemblyRequestEntry = GhostWriter.Packages.ResolvedPackage;
using RequestException = GhostWriter.Packages.PackageResolutionException;
using ExecutionException = GhostWriter.Build.HintPathResolutionException;
using GhostWriter.Packages;

namespace Microsoft.CodeAnalysis.ProgressDelegateEntry
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref Dictionary<string, string>, ref List<XElement>.Enumerator, ref XElement, ref object, ref string, ref XElement, ref string, ref string, string, XDocument, bool, IReadOnlyDictionary<string, string>>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, XDocument, string>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref List<string>, ref List<string>, ref object, ref string, ref string, ref List<string>, ref IEnumerator<string>, ref string, string, string, string, ref IReadOnlyList<string>, string, IReadOnlyList<string>>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref IEnumerator<KeyValuePair<string, string>>, ref KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class ResourceManagerCultureNotFoundInConfigFileUnionTypes
    {
        /// <summary>Unsettled (no kept step matches; left out of the table): TakeFirstFramework.</summary>
        private static void itemSoapIdrefs()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&TakeBaseDirectory);
            t[1] = (nint)(HintStep)(&CheckProjectFile);
            t[2] = (nint)(HintStep)(&StartElementScanInDirectory);
            t[3] = (nint)(HintStep)(&StartElementScan);
            t[4] = (nint)(HintStep)(&SkipElement);
            t[6] = (nint)(HintStep)(&FindHintElement);
            t[7] = (nint)(HintStep)(&ReadHintPath);
            t[8] = (nint)(HintStep)(&UseHintPath);
            t[9] = (nint)(HintStep)(&CheckStrictWithoutDirectory);
            t[11] = (nint)(HintStep)(&CheckBaseDirectory);
            t[13] = (nint)(HintStep)(&CheckStrict);
            t[14] = (nint)(HintStep)(&CheckHintFile);
            t[16] = (nint)(HintStep)(&StoreHintAndMoveNext);
            t[17] = (nint)(HintStep)(&MoveToNextElement);
            t[18] = (nint)(HintStep)(&LeaveElementScan);
            t[19] = (nint)(HintStep)(&DisposeElements);
            t[20] = (nint)(HintStep)(&ReturnHints);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref LoadStateMachine, Task>)&StartRun;
            t[22] = (nint)(FrameworkStep)(&ReadFramework);
            t[23] = (nint)(FrameworkStep)(&ReturnFirstFramework);
            t[24] = (nint)(FrameworkStep)(&ReadFrameworkList);
            t[26] = (nint)(FrameworkStep)(&ReturnFramework);
            t[27] = (nint)(FrameworkStep)(&ReturnNoFramework);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string Name, string Value)>>)&ReadPackageReferences;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&IsPackageInstalled;
            t[31] = (nint)(FolderStep)(&ReadGlobalPackagesFolder);
            t[32] = (nint)(FolderStep)(&ReturnConfiguredFolder);
            t[33] = (nint)(FolderStep)(&ReturnGlobalFolder);
            t[34] = (nint)(DirectoryStep)(&LocatePackageDirectory);
            t[35] = (nint)(DirectoryStep)(&ReturnNoPackageDirectory);
            t[36] = (nint)(DirectoryStep)(&ReturnPackageDirectory);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref DownloadStateMachine, string, string, string, string, CancellationToken, Task>)&StartDownload;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref ResolveStateMachine, string, string, string, CancellationToken, Task<IReadOnlyList<AssemblyRequestEntry>>>)&StartResolve;
            t[39] = (nint)(AssemblyStep)(&StartSearch);
            t[40] = (nint)(AssemblyStep)(&ReturnNothingFound);
            t[41] = (nint)(AssemblyStep)(&CheckFramework);
            t[46] = (nint)(AssemblyStep)(&AddSubdirectoriesAndStart);
            t[47] = (nint)(AssemblyStep)(&StartCandidates);
            t[48] = (nint)(AssemblyStep)(&SkipCandidate);
            t[49] = (nint)(AssemblyStep)(&TakeCandidate);
            t[51] = (nint)(AssemblyStep)(&MoveToNextCandidate);
            t[52] = (nint)(AssemblyStep)(&LeaveCandidateLoop);
            t[53] = (nint)(AssemblyStep)(&CheckCandidateEnumerator);
            t[54] = (nint)(AssemblyStep)(&DisposeCandidates);
            t[55] = (nint)(AssemblyStep)(&EndCandidateLoop);
            t[56] = (nint)(AssemblyStep)(&ReturnFound);
            t[61] = (nint)(EntryStep)(&ContinuePairLoop);
            t[63] = (nint)(EntryStep)(&MoveToNextPair);
            t[64] = (nint)(EntryStep)(&LeavePairLoop);
            t[65] = (nint)(EntryStep)(&CheckPairEnumerator);
            t[66] = (nint)(EntryStep)(&DisposePairs);
            t[67] = (nint)(EntryStep)(&EndPairLoop);
            t[68] = (nint)(EntryStep)(&ReturnFromPairs);
            dispatchTable = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static IReadOnlyList<string> AttributesBitArray(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static string EndBufferedArrayOptional(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static string GetSurrogateForCyclicalReferenceControlEvidence() => PackageReferenceResolver.getindexComponent();
        internal static Task getDestinationLeftCtrlPressed(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static IReadOnlyList<(string, string)> getMillisecondCheckSumAlgorithmId(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static bool setSaltCheckedForReturnType(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);

        private partial struct ResolveStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): SuspendOnDownload,
            /// ResumeAfterDownload.
            /// </summary>
            private static void getCompletedTaskDXYMN()
            {
                nint[] t = new nint[25];
                t[0] = Step(&LoadState);
                t[1] = Step(&CheckResumeState);
                t[2] = Step(&Begin);
                t[3] = Step(&EnterLoop);
                t[4] = Step(&CheckLoopResumeState);
                t[5] = Step(&LeaveToResults);
                t[6] = Step(&TakeReference);
                t[7] = Step(&StartPackageDownload);
                t[10] = Step(&ContinueAfterDownload);
                t[11] = Step(&CollectAssemblies);
                t[13] = Step(&AddResultAndMoveNext);
                t[14] = Step(&MoveToNextReference);
                t[15] = Step(&LeaveLoop);
                t[16] = Step(&CheckStarted);
                t[17] = Step(&CheckEnumeratorForDispose);
                t[18] = Step(&DisposeReferences);
                t[19] = Step(&Exit);
                t[20] = Step(&TakeResults);
                t[21] = Step(&Fail);
                t[22] = Step(&Complete);
                t[23] = Step(&ExitAfterFinally);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref ResolveStateMachine, IAsyncStateMachine, void>)&AttachStateMachine;
                dispatchTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string Name, string Value)>, ref (string Name, string Value), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<AssemblyRequestEntry>, ref Exception, ref ResolveStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<ResolveStateMachine, ResolveStepLocals<AssemblyRequestEntry>>(dispatchTable, ref this, 28, 29, 28, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(dispatchTable, 24, ref this, stateMachine);
        }

        private partial struct DownloadStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): ResumeAfterExtract,
            /// ResumeAfterDownload, ResumeAfterResource, SuspendOnExtract, SuspendOnDownload,
            /// SuspendOnResource.
            /// </summary>
            private static void HasDefaultgetRenewalTime()
            {
                nint[] t = new nint[39];
                t[0] = Step(&LoadState);
                t[2] = Step(&CheckSource);
                t[4] = Step(&CreateContext);
                t[7] = Step(&ParseVersion);
                t[9] = Step(&RequestResource);
                t[12] = Step(&RequestDownload);
                t[15] = Step(&TakeDownloadResult);
                t[20] = Step(&StartExtract);
                t[23] = Step(&FinishExtract);
                t[26] = Step(&DisposeDownloadResult);
                t[28] = Step(&ClearPackage);
                t[30] = Step(&LeaveUsing);
                t[31] = Step(&Fail);
                t[32] = Step(&Complete);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref DownloadStateMachine, IAsyncStateMachine, void>)&AttachStateMachine;
                dispatchTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref Exception, ref DownloadStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<DownloadStateMachine, DownloadStepLocalsWithoutMessages>(dispatchTable, ref this, 38, 44, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(dispatchTable, 38, ref this, stateMachine);
        }

        private partial struct LoadStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): CheckFirstResume, Complete,
            /// CheckThirdResume, CheckSecondResume, SuspendFirst, SuspendThird, Fail, SuspendSecond,
            /// LeaveTry.
            /// </summary>
            private static void grfFlagsgetVisualizerTypeName()
            {
                nint[] t = new nint[45];
                t[0] = Step(&LoadState);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref LoadStateMachine, IAsyncStateMachine, void>)&AttachStateMachine;
                dispatchTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<AssemblyRequestEntry>>, ref IReadOnlyList<AssemblyRequestEntry>, ref Exception, ref string, ref RequestException, ref Exception, ref string, ref PackageResolutionException, ref Exception, ref string, ref ExecutionException, ref Exception, ref Exception, ref LoadStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<LoadStateMachine, RestoreStepLocals<AssemblyRequestEntry, RequestException, PackageResolutionException, ExecutionException>>(dispatchTable, ref this, 41);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(dispatchTable, 44, ref this, stateMachine);
        }

        private sealed partial class CachedDelegates
        {
            internal string ApplicationSecurityInfoObjectProgress(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool ExceptionFromErrorCodeCCCDECL(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool LazyThreadSafetyModeMethodSpec((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool RemotingXmlConfigFileParserRecycle(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool TypeNameParserMessageSurrogate(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool VTLPSTRIsCreated(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal (string, string) getCurrentEncodingTransformMetadataSize(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool memidConstructorAuthentication(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
        }
    }
}
