using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Packaging;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using NuGet.Configuration;
using GhostWriter.Build;

namespace GhostWriter.Packages
{
    /// <summary>
    /// Written for Security: the step tables, their initializers and MoveNext/SetStateMachine of the
    /// three state machines, and the download steps that no file holds.
    /// </summary>
    internal static unsafe partial class PackageReferenceResolver
    {
        /// <summary>
        /// PackagePathResolver alone puts a package in an "Id.Version" folder, which the lookups of
        /// the global packages folder (lowercase id, then version) never find.
        /// </summary>
        private sealed class GlobalFolderPathResolver : PackagePathResolver
        {
            public GlobalFolderPathResolver(string root) : base(root, true)
            {
            }

            public override string GetInstallPath(NuGet.Packaging.Core.PackageIdentity packageIdentity) =>
                PackageFolder(Root, packageIdentity.Id, packageIdentity.Version.ToNormalizedString());
        }

        private partial struct ResolvePackagesStateMachine
        {
            private static void InitializeStepTable()
            {
                nint[] t = new nint[25];
                t[0] = Step(&LoadState);
                t[1] = Step(&CheckFirstRun);
                t[2] = Step(&Begin);
                t[3] = Step(&JumpToBegin);
                t[4] = Step(&CheckResumeState);
                t[5] = Step(&JumpToFinally);
                t[6] = Step(&ReadCurrentReference);
                t[7] = Step(&StartRestore);
                t[8] = Step(&AwaitRestore);
                t[9] = Step(&ResumeAfterRestore);
                t[10] = Step(&CollectAssembliesAfterRestore);
                t[11] = Step(&CollectAssemblies);
                t[12] = Step(&ThrowMissingAssemblies);
                t[13] = Step(&AddResult);
                t[14] = Step(&MoveToNextReference);
                t[15] = Step(&LeaveToFail);
                t[16] = Step(&CheckNeedsDispose);
                t[17] = Step(&CheckEnumerator);
                t[18] = Step(&DisposeEnumerator);
                t[19] = Step(&LeaveToDispose);
                t[20] = Step(&FinishReferences);
                t[21] = Step(&Fail);
                t[22] = Step(&Complete);
                t[23] = Step(&LeaveToComplete);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref ResolvePackagesStateMachine, IAsyncStateMachine, void>)&AttachStateMachine;
                handleTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<ResolvedPackage>, ref Exception, ref ResolvePackagesStateMachine, void> step) => (nint)step;

            // Outer try 1-20 with its catch at 21; the reference loop 4-15 with its finally at 16.
            void IAsyncStateMachine.MoveNext() => StepRunner.Run<ResolvePackagesStateMachine, ResolveStepLocals<ResolvedPackage>>(handleTable, ref this, 25, 29, 27, 1, 20, 21, 0, 4, 15, 16, 1);

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(handleTable, 24, ref this, stateMachine);
        }

        private partial struct DownloadPackageStateMachine
        {
            private static void InitializeStepTable()
            {
                nint[] t = new nint[39];
                t[0] = Step(&LoadState);
                t[1] = Step(&CheckResumeState);
                t[2] = Step(&CheckSource);
                t[3] = Step(&ThrowNoSource);
                t[4] = Step(&CreateContext);
                t[5] = Step(&JumpToCreateContext);
                t[6] = Step(&DispatchState);
                t[7] = Step(&ParseVersion);
                t[8] = Step(&ThrowInvalidVersion);
                t[9] = Step(&RequestResource);
                t[10] = Step(&AwaitResource);
                t[11] = Step(&ResumeAfterResource);
                t[12] = Step(&RequestDownload);
                t[13] = Step(&AwaitDownload);
                t[14] = Step(&ResumeAfterDownload);
                t[15] = Step(&ReadDownloadResult);
                t[17] = Step(&CheckExtractState);
                t[18] = Step(&CheckStatus);
                t[19] = Step(&ThrowUnavailable);
                t[20] = Step(&Extract);
                t[21] = Step(&AwaitExtract);
                t[22] = Step(&ResumeAfterExtract);
                t[23] = Step(&FinishExtract);
                t[24] = Step(&CheckNeedsDispose);
                t[25] = Step(&CheckDownloadResult);
                t[26] = Step(&DisposeDownloadResult);
                t[27] = Step(&LeaveToDispose);
                t[28] = Step(&ClearDownload);
                t[29] = Step(&WrapRestoreError);
                t[30] = Step(&LeaveToClear);
                t[31] = Step(&Fail);
                t[32] = Step(&Complete);
                t[33] = Step(&LeaveToComplete);
                t[34] = Step(&JumpToResumeResource);
                t[35] = Step(&JumpToResumeDownload);
                t[36] = Step(&JumpToStatusCheck);
                t[37] = Step(&JumpToParseVersion);
                t[38] = (nint)(delegate*<ref int, ref int, ref int, ref DownloadPackageStateMachine, IAsyncStateMachine, void>)&AttachStateMachine;
                handleTable = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref DownloadPackageStateMachine, void> step) => (nint)step;

            // Outer try 1-30 with its catch at 31; 16-28 with its catch at 29; the downloaded
            // package's using block 17-23 with its finally at 24.
            void IAsyncStateMachine.MoveNext() => StepRunner.RunDownload(handleTable, ref this, 38, 43, 40, 1, 30, 31, 0, 16, 28, 29, 0, 17, 23, 24, 1);

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(handleTable, 38, ref this, stateMachine);

            private static void ThrowNoSource(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                throw new ArgumentNullException(nameof(machine.sourceUrl));
            }

            private static void ThrowInvalidVersion(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                throw new PackageResolutionException($"Package '{machine.packageId}' has an invalid version '{machine.version}'.");
            }

            private static void ThrowUnavailable(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                throw new PackageResolutionException($"Package '{machine.packageId}' {machine.version} could not be downloaded from '{machine.sourceUrl}': {machine.downloadResult.Status}.");
            }

            private static void WrapRestoreError(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                extractError = error;
                throw new PackageResolutionException($"Package '{machine.packageId}' {machine.version} could not be restored: {extractError.Message}", extractError);
            }

            private static void JumpToResumeResource(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                next = 11;
            }

            private static void JumpToResumeDownload(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                next = 14;
            }

            private static void JumpToParseVersion(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                next = 7;
            }
        }

        /// <summary>
        /// The restore machine's body (its steps 1 to 39 but the dispatch ones) is in no file, nor is
        /// a caller of StartRestore; only its first step and SetStateMachine can be placed.
        /// </summary>
        private partial struct RestoreStateMachine
        {
            private static void InitializeStepTable()
            {
                nint[] t = new nint[45];
                t[0] = (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>>, ref IReadOnlyList<ResolvedPackage>, ref Exception, ref string, ref PackageResolutionException, ref Exception, ref string, ref PackageResolutionException, ref Exception, ref string, ref HintPathResolutionException, ref Exception, ref Exception, ref RestoreStateMachine, void>)&LoadState;
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref RestoreStateMachine, IAsyncStateMachine, void>)&AttachStateMachine;
                handleTable = t;
            }

            void IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<RestoreStateMachine, RestoreStepLocals<ResolvedPackage, PackageResolutionException, PackageResolutionException, HintPathResolutionException>>(handleTable, ref this, 41);

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(handleTable, 44, ref this, stateMachine);
        }
    }
}
