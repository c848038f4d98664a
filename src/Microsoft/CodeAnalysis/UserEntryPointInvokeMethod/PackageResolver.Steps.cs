using GhostWriter.Packages;

namespace Microsoft.CodeAnalysis.UserEntryPointInvokeMethod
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
    internal static unsafe partial class PackageResolver
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): GetTargetFrameworkFirstOfList,
        /// ReadPathsCheckFlag.
        /// </summary>
        private static void KerbSmartCardUnlockLogongetListSeparator()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&ReadPathsStart);
            t[1] = (nint)(HintStep)(&ReadPathsCheckProject);
            t[2] = (nint)(HintStep)(&ReadPathsStartFromProject);
            t[3] = (nint)(HintStep)(&ReadPathsCollectElements);
            t[4] = (nint)(HintStep)(&ReadPathsSkipElement);
            t[6] = (nint)(HintStep)(&ReadPathsFindChild);
            t[7] = (nint)(HintStep)(&ReadPathsReadValue);
            t[8] = (nint)(HintStep)(&ReadPathsCheckRooted);
            t[9] = (nint)(HintStep)(&ReadPathsCheckBaseDir);
            t[11] = (nint)(HintStep)(&ReadPathsCheckDirectory);
            t[14] = (nint)(HintStep)(&ReadPathsCheckFile);
            t[16] = (nint)(HintStep)(&ReadPathsStoreValue);
            t[17] = (nint)(HintStep)(&ReadPathsMoveNext);
            t[18] = (nint)(HintStep)(&ReadPathsLeave);
            t[19] = (nint)(HintStep)(&ReadPathsDisposeEnumerator);
            t[20] = (nint)(HintStep)(&ReadPathsReturnMap);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref PackageResolver.RunStateMachine, Task>)&StartRun;
            t[22] = (nint)(FrameworkStep)(&GetTargetFrameworkReadSingle);
            t[23] = (nint)(FrameworkStep)(&GetTargetFrameworkReturnSingle);
            t[24] = (nint)(FrameworkStep)(&GetTargetFrameworkReadList);
            t[26] = (nint)(FrameworkStep)(&GetTargetFrameworkReturnFirst);
            t[27] = (nint)(FrameworkStep)(&GetTargetFrameworkReturnNull);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<ValueTuple<string, string>>>)&GetPackageReferencesQuery;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&IsInstalledCheck;
            t[31] = (nint)(FolderStep)(&GetGlobalFolderFromSettings);
            t[32] = (nint)(FolderStep)(&GetGlobalFolderReturnSettings);
            t[33] = (nint)(FolderStep)(&GetGlobalFolderReturnConfigured);
            t[34] = (nint)(DirectoryStep)(&GetPackageDirectoryCombine);
            t[35] = (nint)(DirectoryStep)(&GetPackageDirectoryReturnNull);
            t[36] = (nint)(DirectoryStep)(&GetPackageDirectoryReturnPath);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref PackageResolver.InstallStateMachine, string, string, string, string, CancellationToken, Task>)&StartInstall;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref PackageResolver.RestoreStateMachine, string, string, string, CancellationToken, Task<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>>)&StartRestore;
            t[39] = (nint)(AssemblyStep)(&FindAssembliesStart);
            t[40] = (nint)(AssemblyStep)(&FindAssembliesReturnEmpty);
            t[41] = (nint)(AssemblyStep)(&FindAssembliesCheckFramework);
            t[46] = (nint)(AssemblyStep)(&FindAssembliesAddSubdirectories);
            t[47] = (nint)(AssemblyStep)(&FindAssembliesBeginScan);
            t[48] = (nint)(AssemblyStep)(&FindAssembliesSkipDirectory);
            t[49] = (nint)(AssemblyStep)(&FindAssembliesCheckCurrent);
            t[51] = (nint)(AssemblyStep)(&FindAssembliesMoveNext);
            t[52] = (nint)(AssemblyStep)(&FindAssembliesLeave);
            t[53] = (nint)(AssemblyStep)(&FindAssembliesCheckEnumerator);
            t[54] = (nint)(AssemblyStep)(&FindAssembliesDisposeEnumerator);
            t[55] = (nint)(AssemblyStep)(&FindAssembliesFinally);
            t[56] = (nint)(AssemblyStep)(&FindAssembliesReturnResults);
            t[61] = (nint)(EntryStep)(&PairLoopContinue);
            t[63] = (nint)(EntryStep)(&PairLoopMoveNext);
            t[64] = (nint)(EntryStep)(&PairLoopLeave);
            t[65] = (nint)(EntryStep)(&PairLoopCheckEnumerator);
            t[66] = (nint)(EntryStep)(&DisposePairEnumerator);
            t[67] = (nint)(EntryStep)(&PairLoopFinally);
            t[68] = (nint)(EntryStep)(&PairLoopExit);
            blockTable = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static Task RuntimeModuleObjectManager(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static IReadOnlyList<string> SetBaseTypeConstraintSetMethodBody(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static IReadOnlyList<(string, string)> ToShortTimeStringStringSection(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static bool UseUserProtectedKeyIsRemotelyActivatedClientType(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static string getLastAccessTimeUtcGetBoolean() => PackageReferenceResolver.getindexComponent();
        internal static string getUseNewMaxArraySizegetThreeLetterISOLanguageName(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);

        private partial struct RestoreStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): SuspendOnInstall,
            /// ResumeAfterInstall.
            /// </summary>
            private static void MDStreamVersionUnauthorizedAccessRegistryNoWrite()
            {
                nint[] t = new nint[25];
                t[0] = Step(&LoadState);
                t[1] = Step(&CheckResumeState);
                t[2] = Step(&Begin);
                t[3] = Step(&ContinueLoop);
                t[4] = Step(&CheckFirstEntry);
                t[5] = Step(&SkipInstall);
                t[6] = Step(&ReadCurrentReference);
                t[7] = Step(&BeginInstall);
                t[10] = Step(&ResumeFindAssemblies);
                t[11] = Step(&FindAssemblies);
                t[13] = Step(&AddPackage);
                t[14] = Step(&MoveNextReference);
                t[15] = Step(&LeaveLoop);
                t[16] = Step(&CheckDisposeNeeded);
                t[17] = Step(&CheckEnumerator);
                t[18] = Step(&DisposeEnumerator);
                t[19] = Step(&LeaveFinally);
                t[20] = Step(&FinishLoop);
                t[21] = Step(&Fail);
                t[22] = Step(&Complete);
                t[23] = Step(&Exit);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref PackageResolver.RestoreStateMachine, IAsyncStateMachine, void>)&ForwardStateMachine;
                blockTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<ValueTuple<string, string>>, ref ValueTuple<string, string>, ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref Exception, ref PackageResolver.RestoreStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<PackageResolver.RestoreStateMachine, ResolveStepLocals<GhostWriter.Packages.ResolvedPackage>>(blockTable, ref this, 25, 27, 28, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(blockTable, 24, ref this, stateMachine);
        }

        private partial struct InstallStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table):
            /// ResumeResourceAndRequestDownload, SuspendOnExtract, ResumeDownload, SuspendOnResource,
            /// ResumeExtract, SuspendOnDownload.
            /// </summary>
            private static void NullTextWriterEventChannelType()
            {
                nint[] t = new nint[39];
                t[0] = Step(&LoadState);
                t[1] = Step(&CheckResumeState);
                t[2] = Step(&CheckSource);
                t[4] = Step(&CreateContext);
                t[5] = Step(&ContinueAfterSetup);
                t[6] = Step(&DispatchResumeState);
                t[7] = Step(&ParseVersion);
                t[9] = Step(&RequestResource);
                t[12] = Step(&RequestDownload);
                t[15] = Step(&StoreDownloadResult);
                t[17] = Step(&CheckExtractState);
                t[18] = Step(&CheckAvailable);
                t[20] = Step(&BeginExtract);
                t[23] = Step(&FinishExtract);
                t[24] = Step(&CheckDisposeNeeded);
                t[25] = Step(&CheckDownloadResult);
                t[26] = Step(&DisposeDownloadResult);
                t[27] = Step(&Exit);
                t[28] = Step(&ClearState);
                t[30] = Step(&LeaveTry);
                t[31] = Step(&Fail);
                t[32] = Step(&Complete);
                t[33] = Step(&LeaveFinally);
                t[36] = Step(&ContinueAfterDownload);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref PackageResolver.InstallStateMachine, IAsyncStateMachine, void>)&ForwardStateMachine;
                blockTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref Exception, ref PackageResolver.InstallStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<PackageResolver.InstallStateMachine, DownloadStepLocalsWithoutMessages>(blockTable, ref this, 38, 41, 38, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(blockTable, 38, ref this, stateMachine);
        }

        private partial struct RunStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): DispatchResumeState,
            /// SuspendThird, SuspendSecond, Exit, ContinueFirst, ContinueSecond, CheckThirdState,
            /// SuspendFirst, ContinueThird, LeaveTry, Fail, CheckSecondState, Complete,
            /// CheckFirstState.
            /// </summary>
            private static void getContinuationOptionsConfigNodeType()
            {
                nint[] t = new nint[45];
                t[0] = Step(&LoadState);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref PackageResolver.RunStateMachine, IAsyncStateMachine, void>)&ForwardStateMachine;
                blockTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<GhostWriter.Packages.ResolvedPackage>>, ref IReadOnlyList<GhostWriter.Packages.ResolvedPackage>, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Packages.PackageResolutionException, ref Exception, ref string, ref GhostWriter.Build.HintPathResolutionException, ref Exception, ref Exception, ref PackageResolver.RunStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<PackageResolver.RunStateMachine, RestoreStepLocals<GhostWriter.Packages.ResolvedPackage, GhostWriter.Packages.PackageResolutionException, GhostWriter.Packages.PackageResolutionException, GhostWriter.Build.HintPathResolutionException>>(blockTable, ref this, 41);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(blockTable, 44, ref this, stateMachine);
        }

        private sealed partial class Lambdas
        {
            internal bool AssemblyQualifiedNameGetTypeInfoOfGuid(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool CompareExchangeHostResolvePolicy(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal (string, string) DefaultConstructorConstraintAmd(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool GetBindOptionsFileMuiMapping(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal bool VARFLAGFDEFAULTCOLLELEMLookup(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal bool getEventSectionCursorLeft((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal string getIsFullyTrustedVisualizerTypeName(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
            internal bool getIsHeldByCurrentThreadFixedSizeList(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
        }
    }
}
