using getIsThreadOwnerTrackingEnabledReadLine = GhostWriter.Packages.ResolvedPackage;
using ExtensibleClassFactoryTKINDENUM = GhostWriter.Build.HintPathResolutionException;
using GhostWriter.Packages;

namespace GhostWriter.Properties.EnumAttributesSEPDaySuff
{
    using unsafe HintStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref Dictionary<string, string>, ref List<XElement>.Enumerator, ref XElement, ref object, ref string, ref XElement, ref string, ref string, ref DefaultInterpolatedStringHandler, string, XDocument, bool, IReadOnlyDictionary<string, string>>;
    using unsafe FrameworkStep = delegate*<ref int, ref int, ref int, ref string, ref string, ref string, XDocument, string>;
    using unsafe FolderStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, string>;
    using unsafe DirectoryStep = delegate*<ref int, ref int, ref int, ref string, string, string, string>;
    using unsafe AssemblyStep = delegate*<ref int, ref int, ref int, Exception, ref string, ref List<string>, ref List<string>, ref object, ref string, ref string, ref List<string>, ref IEnumerator<string>, ref string, string, string, string, ref IReadOnlyList<string>, string, IReadOnlyList<string>>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref IEnumerator<KeyValuePair<string, string>>, ref KeyValuePair<string, string>, void>;

    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class WindowsRuntimeMetadatagetActivationTypeName
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): FrameworkTakeFirstOfList.
        /// </summary>
        private static void getDayOfWeekUnregisterAssembly()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&ReferencesTakeProjectPath);
            t[1] = (nint)(HintStep)(&ReferencesCheckProjectFile);
            t[2] = (nint)(HintStep)(&ReferencesStartFromProjectDirectory);
            t[3] = (nint)(HintStep)(&ReferencesStart);
            t[4] = (nint)(HintStep)(&ReferencesSkip);
            t[6] = (nint)(HintStep)(&ReferencesFindHintPath);
            t[7] = (nint)(HintStep)(&ReferencesReadValue);
            t[8] = (nint)(HintStep)(&ReferencesCheckRooted);
            t[9] = (nint)(HintStep)(&ReferencesCheckMissingBase);
            t[11] = (nint)(HintStep)(&ReferencesCheckBaseDirectory);
            t[12] = (nint)(HintStep)(&ReferencesResolveRelativePath);
            t[13] = (nint)(HintStep)(&ReferencesCheckRequireExisting);
            t[14] = (nint)(HintStep)(&ReferencesCheckFile);
            t[16] = (nint)(HintStep)(&ReferencesStoreAndMoveNext);
            t[17] = (nint)(HintStep)(&ReferencesMoveNext);
            t[18] = (nint)(HintStep)(&ReferencesLeaveLoop);
            t[19] = (nint)(HintStep)(&ReferencesDisposeEnumerator);
            t[20] = (nint)(HintStep)(&ReferencesReturnMap);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref IIdentityAuthorityBaseChannelSinkWithProperties, Task>)&StartRestore;
            t[22] = (nint)(FrameworkStep)(&FrameworkReadSingle);
            t[23] = (nint)(FrameworkStep)(&FrameworkReturnSingle);
            t[24] = (nint)(FrameworkStep)(&FrameworkReadList);
            t[26] = (nint)(FrameworkStep)(&FrameworkReturnFirstOfList);
            t[27] = (nint)(FrameworkStep)(&FrameworkReturnNone);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<(string Id, string Version)>>)&PackageReferencesCollect;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&IsPackageDirectoryPresent;
            t[31] = (nint)(FolderStep)(&GlobalFolderLoadFromSettings);
            t[32] = (nint)(FolderStep)(&GlobalFolderReturnResolved);
            t[33] = (nint)(FolderStep)(&GlobalFolderReturnFallback);
            t[34] = (nint)(DirectoryStep)(&InstalledPathCheck);
            t[35] = (nint)(DirectoryStep)(&InstalledPathReturnNone);
            t[36] = (nint)(DirectoryStep)(&InstalledPathReturn);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref FormatAngleBracketsThrowExceptionForHR, string, string, string, string, CancellationToken, Task>)&StartDownloadPackage;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref ToBaseTransformIsLittleEndian, string, string, string, CancellationToken, Task<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>>>)&StartResolvePackages;
            t[39] = (nint)(AssemblyStep)(&AssetsStart);
            t[40] = (nint)(AssemblyStep)(&AssetsReturnEmpty);
            t[41] = (nint)(AssemblyStep)(&AssetsCheckFramework);
            t[46] = (nint)(AssemblyStep)(&AssetsAddSubdirectoriesAndEnumerate);
            t[47] = (nint)(AssemblyStep)(&AssetsEnumerateCandidates);
            t[48] = (nint)(AssemblyStep)(&AssetsSkipCandidate);
            t[49] = (nint)(AssemblyStep)(&AssetsTakeCandidate);
            t[51] = (nint)(AssemblyStep)(&AssetsMoveNextCandidate);
            t[52] = (nint)(AssemblyStep)(&AssetsLeaveLoop);
            t[53] = (nint)(AssemblyStep)(&AssetsCheckCandidateEnumerator);
            t[54] = (nint)(AssemblyStep)(&AssetsDisposeCandidates);
            t[55] = (nint)(AssemblyStep)(&AssetsExit);
            t[56] = (nint)(AssemblyStep)(&AssetsReturnResults);
            t[61] = (nint)(EntryStep)(&PairsNext);
            t[63] = (nint)(EntryStep)(&PairsMoveNext);
            t[64] = (nint)(EntryStep)(&PairsLeaveLoop);
            t[65] = (nint)(EntryStep)(&PairsCheckEnumerator);
            t[66] = (nint)(EntryStep)(&PairsDisposeAndExit);
            t[67] = (nint)(EntryStep)(&PairsReturn);
            t[68] = (nint)(EntryStep)(&PairsExit);
            methodHandles = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string ActivityFilterMuiResourceTypeIdIntIntegerIds() => PackageReferenceResolver.getindexComponent();
        internal static Task AlgorithmIdBranch(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static string EnumFilesDoubleArray(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);
        internal static bool GetDateTimeHostExecutionContext(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static IReadOnlyList<(string, string)> getHasValuegetUniqueKeyContainerName(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static IReadOnlyList<string> lprgelemdescParamApplicationPathLock(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);

        private partial struct ToBaseTransformIsLittleEndian
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): ResumeAfterDownload,
            /// AwaitDownload.
            /// </summary>
            private static void BindToMonikerComponent()
            {
                nint[] t = new nint[25];
                t[0] = Step(&LoadState);
                t[2] = Step(&Begin);
                t[5] = Step(&GoToLoopCheck);
                t[6] = Step(&TakeReference);
                t[7] = Step(&StartDownload);
                t[10] = Step(&FinishDownload);
                t[11] = Step(&ResolveInstalled);
                t[13] = Step(&AddResultAndMoveNext);
                t[15] = Step(&LeaveToEnd);
                t[18] = Step(&DisposeEnumerator);
                t[20] = Step(&EndLoop);
                t[21] = Step(&Fail);
                t[22] = Step(&Complete);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref ToBaseTransformIsLittleEndian, IAsyncStateMachine, void>)&AttachStateMachine;
                methodHandles = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string Id, string Version)>, ref (string Id, string Version), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>, ref Exception, ref ToBaseTransformIsLittleEndian, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<ToBaseTransformIsLittleEndian, ResolveStepLocals<getIsThreadOwnerTrackingEnabledReadLine>>(methodHandles, ref this, 24, 28, 27, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(methodHandles, 24, ref this, stateMachine);
        }

        private partial struct FormatAngleBracketsThrowExceptionForHR
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): AwaitExtraction,
            /// ResumeAfterResult, AwaitResult, AwaitResource, ResumeAfterResource,
            /// ResumeAfterExtraction.
            /// </summary>
            private static void IsValueFaultedsetProcessorArchitecture()
            {
                nint[] t = new nint[39];
                t[0] = Step(&LoadState);
                t[4] = Step(&CreateContext);
                t[5] = Step(&GoToPrepare);
                t[6] = Step(&DispatchResume);
                t[7] = Step(&ParseVersion);
                t[9] = Step(&RequestResource);
                t[12] = Step(&RequestDownload);
                t[15] = Step(&StoreDownloadResult);
                t[20] = Step(&StartExtraction);
                t[23] = Step(&FinishExtraction);
                t[26] = Step(&DisposeResult);
                t[28] = Step(&ClearDownload);
                t[30] = Step(&LeaveToEnd);
                t[31] = Step(&Fail);
                t[32] = Step(&Complete);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref FormatAngleBracketsThrowExceptionForHR, IAsyncStateMachine, void>)&AttachStateMachine;
                methodHandles = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref FormatAngleBracketsThrowExceptionForHR, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(methodHandles, ref this, 38, 43, 41, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(methodHandles, 38, ref this, stateMachine);
        }

        private partial struct IIdentityAuthorityBaseChannelSinkWithProperties
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): AwaitThird, Fail, AwaitFirst,
            /// DispatchResume, LeaveToEnd, BranchOnThird, AwaitSecond, Complete, BranchOnFirst.
            /// </summary>
            private static void DXYMNgetAccessToken()
            {
                nint[] t = new nint[45];
                t[0] = Step(&LoadState);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref IIdentityAuthorityBaseChannelSinkWithProperties, IAsyncStateMachine, void>)&AttachStateMachine;
                methodHandles = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>>, ref IReadOnlyList<getIsThreadOwnerTrackingEnabledReadLine>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref ExtensibleClassFactoryTKINDENUM, ref Exception, ref Exception, ref IIdentityAuthorityBaseChannelSinkWithProperties, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<IIdentityAuthorityBaseChannelSinkWithProperties, RestoreStepLocals<getIsThreadOwnerTrackingEnabledReadLine, GhostWriter.Packages.PackageResolutionException, GhostWriter.Packages.PackageResolutionException, ExtensibleClassFactoryTKINDENUM>>(methodHandles, ref this, 41);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(methodHandles, 44, ref this, stateMachine);
        }

        private sealed partial class FrameworkNamegetDayNames
        {
            internal bool CompleteOnCountdownPromisebodyWithStateAndLocal((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool CreateFromUrlGetExceptionForHR(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool DataBinaryAssembly(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool PIRelaxedSignature(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool RequiredContractgetInputEncoding(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal (string, string) UTFEncodingSealedgetLastWriteTimeUtc(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool UnhandledExceptionEventArgsFixupHolder(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal string getDependentOSDataGetFieldMarshal(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
        }
    }
}
