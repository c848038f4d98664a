using GhostWriter.Packages;

namespace GhostWriter.src.MemberCountmowned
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
    internal static unsafe partial class PackageManager
    {
        /// <summary>
        /// Unsettled (no kept step matches; left out of the table): ReadCurrentDirectory,
        /// PickFirstFramework, CheckRequired.
        /// </summary>
        private static void SetDiscretionaryAclProtectiongetindex()
        {
            nint[] t = new nint[69];
            t[0] = (nint)(HintStep)(&AssignConfigPath);
            t[1] = (nint)(HintStep)(&CheckConfigFileExists);
            t[2] = (nint)(HintStep)(&BeginItems);
            t[3] = (nint)(HintStep)(&BeginItemsWithoutDirectory);
            t[4] = (nint)(HintStep)(&GoToNextItem);
            t[6] = (nint)(HintStep)(&FindPathElement);
            t[7] = (nint)(HintStep)(&ReadPathValue);
            t[8] = (nint)(HintStep)(&ResolveRelativePath);
            t[9] = (nint)(HintStep)(&CheckDirectoryRequired);
            t[11] = (nint)(HintStep)(&CheckBaseDirectory);
            t[14] = (nint)(HintStep)(&CheckResolvedFile);
            t[16] = (nint)(HintStep)(&StoreEntry);
            t[17] = (nint)(HintStep)(&MoveNextItem);
            t[18] = (nint)(HintStep)(&LeaveItems);
            t[19] = (nint)(HintStep)(&DisposeItems);
            t[20] = (nint)(HintStep)(&ReturnMap);
            t[21] = (nint)(delegate*<ref int, ref int, ref int, ref RunStateMachine, Task>)&StartRun;
            t[22] = (nint)(FrameworkStep)(&ReadTargetFramework);
            t[23] = (nint)(FrameworkStep)(&ReturnTargetFramework);
            t[24] = (nint)(FrameworkStep)(&ReadTargetFrameworks);
            t[26] = (nint)(FrameworkStep)(&ReturnFirstFramework);
            t[27] = (nint)(FrameworkStep)(&ReturnNoFramework);
            t[28] = (nint)(delegate*<ref int, ref int, ref int, XDocument, IReadOnlyList<ValueTuple<string, string>>>)&ReadPackageReferences;
            t[29] = (nint)(delegate*<ref int, ref int, ref int, string, string, string, bool>)&PackageDirectoryExists;
            t[31] = (nint)(FolderStep)(&ReadGlobalPackagesFolder);
            t[32] = (nint)(FolderStep)(&ReturnGlobalFolder);
            t[33] = (nint)(FolderStep)(&ReturnConfiguredFolder);
            t[34] = (nint)(DirectoryStep)(&ResolvePackageDirectory);
            t[35] = (nint)(DirectoryStep)(&ReturnNoPackageDirectory);
            t[36] = (nint)(DirectoryStep)(&ReturnPackageDirectory);
            t[37] = (nint)(delegate*<ref int, ref int, ref int, ref InstallPackageStateMachine, string, string, string, string, CancellationToken, Task>)&StartInstallPackage;
            t[38] = (nint)(delegate*<ref int, ref int, ref int, ref ResolveReferencesStateMachine, string, string, string, CancellationToken, Task<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>>>)&StartResolveReferences;
            t[39] = (nint)(AssemblyStep)(&BeginScanPackage);
            t[40] = (nint)(AssemblyStep)(&ReturnEmpty);
            t[41] = (nint)(AssemblyStep)(&CheckFramework);
            t[46] = (nint)(AssemblyStep)(&CollectSubdirectories);
            t[47] = (nint)(AssemblyStep)(&BeginDirectoryWalk);
            t[48] = (nint)(AssemblyStep)(&GoToNextDirectory);
            t[51] = (nint)(AssemblyStep)(&MoveNextDirectory);
            t[52] = (nint)(AssemblyStep)(&LeaveScan);
            t[53] = (nint)(AssemblyStep)(&CheckDirectoryCursor);
            t[54] = (nint)(AssemblyStep)(&DisposeCursor);
            t[55] = (nint)(AssemblyStep)(&LeaveDirectoryWalk);
            t[56] = (nint)(AssemblyStep)(&ReturnScanResults);
            t[61] = (nint)(EntryStep)(&GoToPairCheck);
            t[63] = (nint)(EntryStep)(&MoveNextPair);
            t[64] = (nint)(EntryStep)(&LeavePairs);
            t[65] = (nint)(EntryStep)(&CheckPairsCursor);
            t[66] = (nint)(EntryStep)(&DisposePairs);
            t[67] = (nint)(EntryStep)(&LeavePairsQuietly);
            t[68] = (nint)(EntryStep)(&FinishPairs);
            dispatchTable = t;
        }

        // Members the steps call, joined to the kept resolver's.
        internal static string ArglistWriteTimeout() => PackageReferenceResolver.getindexComponent();
        internal static IReadOnlyList<(string, string)> AssemblyCompanyAttributeVisibleToAllHosts(XDocument document) => PackageReferenceResolver.GetPackageReferences(document);
        internal static IReadOnlyList<string> DefaultRequestSetPublisherIdentityPermissionAttribute(string packageId, string version, string packagesRoot, string targetFramework, out IReadOnlyList<string> searchedPaths) => PackageReferenceResolver.GetPackageAssemblies(packageId, version, packagesRoot, targetFramework, out searchedPaths);
        internal static Task EventDataAttributeDeclaredNestedTypes(string packageId, string version, string packagesFolder, string sourceUrl, CancellationToken cancellationToken) => PackageReferenceResolver.DownloadPackageAsync(packageId, version, packagesFolder, sourceUrl, cancellationToken);
        internal static bool NoPromptMachineAccount(string packageId, string version, string packagesRoot) => PackageReferenceResolver.IsPackageInCache(packageId, version, packagesRoot);
        internal static string modeLocalDateTime(XDocument document) => PackageReferenceResolver.GetTargetFramework(document);

        private partial struct ResolveReferencesStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): AwaitInstall, ResumeInstall.
            /// </summary>
            private static void BltSgetInvalidCultureId()
            {
                nint[] t = new nint[25];
                t[0] = Step(&LoadState);
                t[1] = Step(&CheckInitialState);
                t[2] = Step(&InitializeResolve);
                t[3] = Step(&GoToLoop);
                t[4] = Step(&CheckResumeState);
                t[5] = Step(&GoToCursorCheck);
                t[6] = Step(&ReadReference);
                t[7] = Step(&StartInstall);
                t[10] = Step(&FinishInstall);
                t[11] = Step(&CollectAssemblies);
                t[12] = Step(&ThrowMissingAssemblies);
                t[13] = Step(&AddResult);
                t[14] = Step(&MoveNextReference);
                t[15] = Step(&LeaveTry);
                t[16] = Step(&CheckFreshState);
                t[17] = Step(&CheckReferenceCursor);
                t[18] = Step(&DisposeReferences);
                t[19] = Step(&ReturnResults);
                t[20] = Step(&CollectResults);
                t[21] = Step(&FailWithException);
                t[22] = Step(&CompleteWithResults);
                t[23] = Step(&LeaveLoop);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref ResolveReferencesStateMachine, IAsyncStateMachine, void>)&SetMachine;
                dispatchTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<ValueTuple<string, string>>, ref ValueTuple<string, string>, ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid>, ref Exception, ref ResolveReferencesStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<ResolveReferencesStateMachine, ResolveStepLocals<LazyDefaultString.EndsWithSourceValid>>(dispatchTable, ref this, 27, 28, 24, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(dispatchTable, 24, ref this, stateMachine);
        }

        private partial struct InstallPackageStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): AwaitResource, ResumeResource,
            /// ResumeExtract, ResumeDownload, AwaitExtract, AwaitDownload.
            /// </summary>
            private static void ManifestHashinnerTask()
            {
                nint[] t = new nint[39];
                t[0] = Step(&LoadState);
                t[1] = Step(&CheckResumeState);
                t[2] = Step(&CheckSource);
                t[4] = Step(&CreateContext);
                t[5] = Step(&GoToResource);
                t[6] = Step(&DispatchState);
                t[7] = Step(&ParseVersion);
                t[9] = Step(&RequestResource);
                t[12] = Step(&RequestDownload);
                t[15] = Step(&ReadDownload);
                t[17] = Step(&CheckExtractState);
                t[18] = Step(&CheckAvailable);
                t[20] = Step(&ExtractPackage);
                t[23] = Step(&FinishExtract);
                t[24] = Step(&CheckFreshState);
                t[25] = Step(&CheckDownload);
                t[26] = Step(&DisposeDownload);
                t[27] = Step(&ReturnAfterDispose);
                t[28] = Step(&ClearDownload);
                t[30] = Step(&LeaveDownload);
                t[31] = Step(&FailWithException);
                t[32] = Step(&CompleteInstall);
                t[33] = Step(&ReturnDone);
                t[36] = Step(&GoToDownloadCheck);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref InstallPackageStateMachine, IAsyncStateMachine, void>)&SetMachine;
                dispatchTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref InstallPackageStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(dispatchTable, ref this, 38, 41, 42, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(dispatchTable, 38, ref this, stateMachine);
        }

        private partial struct RunStateMachine
        {
            /// <summary>
            /// Unsettled (no kept step matches; left out of the table): DispatchState, AwaitThird,
            /// FailWithException, Complete, CheckFirstState, LeaveHandler, ReturnDone, AwaitSecond,
            /// GoToNext, CheckThirdState, AwaitFirst, GoToStart, CheckSecondState, GoToEnd.
            /// </summary>
            private static void getDynamicDirectorygetDetail()
            {
                nint[] t = new nint[45];
                t[0] = Step(&LoadState);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref RunStateMachine, IAsyncStateMachine, void>)&SetMachine;
                dispatchTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<LazyDefaultString.EndsWithSourceValid>>, ref IReadOnlyList<LazyDefaultString.EndsWithSourceValid>, ref Exception, ref string, ref Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString, ref Exception, ref string, ref getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled, ref Exception, ref string, ref GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock, ref Exception, ref Exception, ref RunStateMachine, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<RunStateMachine, RestoreStepLocals<LazyDefaultString.EndsWithSourceValid, Microsoft.CodeAnalysis.getAllInternalsVisibleIDictionaryEnumerator.IllogicalCallContextMultiString, getInvocationListBinaryMethodCall.FileSystemEnumerableIteratorThrowOnUnmappableCharDisabled, GetDisplayNameAddOpcode.GetCompressedStackgetHasFlushedFinalBlock>>(dispatchTable, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(dispatchTable, 44, ref this, stateMachine);
        }

        private sealed partial class LambdaCache
        {
            internal bool CMSASSEMBLYREFERENCEFLAGFOLLOWIDLFLAG((string, string) candidate) => PackageReferenceResolver.Callbacks.Instance.HasIdAndVersion(candidate);
            internal bool EnumerableToBindableIterableAdapterThreadAbort(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFrameworks(element);
            internal bool ILOffsetCausalitySynchronousWork(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsTargetFramework(element);
            internal bool MembershipConditionDefineEnum(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsPackageReference(element);
            internal bool PopipopipopiFromBaseCharArray(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsHintPath(element);
            internal (string, string) RevertAllBias(XElement element) => PackageReferenceResolver.Callbacks.Instance.ReadReference(element);
            internal bool SafeProcessHandleSeekOrigin(XElement element) => PackageReferenceResolver.Callbacks.Instance.IsReference(element);
            internal string getUserStartDocument(string text) => PackageReferenceResolver.Callbacks.Instance.TrimEntry(text);
        }
    }
}
