/*
 * Downloads one NuGet package from a given source and extracts it into a lower-cased id/version
 * folder under the target folder. CriticalAceType fills the fields and starts the machine, and
 * each static method is one step that writes the next step number into state or sets exit and
 * exitTarget to leave. The work runs in a fixed order: check the source, create the logger and
 * cache context, parse the version, obtain a DownloadResource (await point 0), then fetch the
 * package (point 1). If the status is Available, the package is extracted (point 2). The download
 * result is disposed on the way out unless the machine is suspended, and the cache context and
 * logger are released when the task completes or faults.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    internal static partial class elemdescFuncgetRevision
    {
        [StructLayout(LayoutKind.Auto)]
        private partial struct getGetUnmanagedTypeelemdescVar : IAsyncStateMachine
        {
            /// <summary>
            /// Builder state. It is -1 while running, 0, 1 or 2 while suspended on the resource,
            /// download or extraction awaiter, and -2 when done.
            /// </summary>
            public int IsValueTypeEras;
            /// <summary>
            /// Builder of the Task returned by CriticalAceType.
            /// </summary>
            public AsyncTaskMethodBuilder ToOACurrencyStoreTransaction;
            /// <summary>
            /// Source URL or path; a SourceRepository is built from it with the V3 providers. A
            /// null value takes its own branch at the first step.
            /// </summary>
            public string getDeploymentManifestBytesgetIsMailNewsSave;
            /// <summary>
            /// Version text as given by the caller. It is parsed into a NuGetVersion for the
            /// identity and also used verbatim, lower-cased, as the folder name.
            /// </summary>
            public string InfiniteTimeSpanIsolatedStoragePermissionAttribute;
            /// <summary>
            /// Package id for the PackageIdentity; the install folder uses it lower-cased.
            /// </summary>
            public string FReadOnlyGetCorrespondingKind;
            /// <summary>
            /// Cancellation token passed to the resource lookup, the download and the extraction.
            /// </summary>
            public CancellationToken AllocateBufferAgedEtwEnableCallback;
            /// <summary>
            /// Folder passed as the global packages folder to the download, and the root of the
            /// install path used by the extraction.
            /// </summary>
            public string GetDomainPKCSMaskGenerationMethod;
            /// <summary>
            /// Logger for every NuGet call; it is set to NullLogger.Instance, so NuGet's log output
            /// is discarded.
            /// </summary>
            private ILogger getMonthDayPatterngetNativeDigits;
            /// <summary>
            /// Source cache context given to the PackageDownloadContext; it is set to null when the
            /// machine finishes.
            /// </summary>
            private SourceCacheContext ObjectWithMapTypedAssemIdIsNested;
            /// <summary>
            /// Identity built from the id and the parsed version; it is cleared in the cleanup
            /// step.
            /// </summary>
            private PackageIdentity CreateRangesdPersianCalendar;
            /// <summary>
            /// Download result that owns the package stream. It is disposed in the cleanup path
            /// when it is not null, and then cleared.
            /// </summary>
            private DownloadResourceResult GetSetMethodValueList;
            /// <summary>
            /// Awaiter saved while suspended at point 0, waiting for the DownloadResource.
            /// </summary>
            private TaskAwaiter<DownloadResource> getDeclaredMethodsInteger;
            /// <summary>
            /// Awaiter saved while suspended at point 1, waiting for the DownloadResourceResult.
            /// </summary>
            private TaskAwaiter<DownloadResourceResult> AmountTooLargeSafeCspHandle;
            /// <summary>
            /// Awaiter saved while suspended at point 2, waiting for the extraction.
            /// </summary>
            private TaskAwaiter<IEnumerable<string>> setSoapOptionsRunning;
            private static nint[] DenySetInstancegetAppDomainManagerType;

            /// <summary>
            /// Path for a download that had already completed, so no suspension happened. GetResult
            /// rethrows a failed download, and the stored result then reaches the status check
            /// through step 17.
            /// </summary>
            private static void DeploymentDataRequireWaitNotification(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                var result = resultAwaiter.GetResult();
                downloadResult = result;
                g.GetSetMethodValueList = downloadResult;

                state = 17;
            }

            private static void ResourceTypeIdIntNotApplicable(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Resume after extraction. It takes the awaiter back, clears the field and resets
                // the state to -1. GetResult rethrows an extraction failure, which then reaches
                // the failure step.
                extractAwaiter = g.setSoapOptionsRunning;
                g.setSoapOptionsRunning = default;
                currentState = g.IsValueTypeEras = -1;
                extractAwaiter.GetResult();

                // Leaves with exit 42 and target 28, the same pair as the synchronous extraction
                // path.
                exit = 42;
                exitTarget = 28;
            }

            private static void setHashNamePm(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Resume after the DownloadResource lookup, restoring the awaiter and the state as
                // the other resume steps do.
                downloadResource = g.getDeclaredMethodsInteger;
                g.getDeclaredMethodsInteger = default;
                currentState = g.IsValueTypeEras = -1;

                // GetResult rethrows a failed lookup. Otherwise the step asks the resource for the
                // identity, passing the target folder as the global packages folder.
                var resource = downloadResource.GetResult();
                packageDownloadContext = new PackageDownloadContext(g.ObjectWithMapTypedAssemIdIsNested);
                resultAwaiter = resource.GetDownloadResourceResultAsync(g.CreateRangesdPersianCalendar, packageDownloadContext, g.GetDomainPKCSMaskGenerationMethod, g.getMonthDayPatterngetNativeDigits, g.AllocateBufferAgedEtwEnableCallback).GetAwaiter();

                // Step 15 reads a download that has already completed, and step 13 suspends.
                state = resultAwaiter.IsCompleted ? 15 : 13;
            }

            private static void PushiReadOnlyDictionary(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Disposes the download result, which also releases the package stream it holds;
                // exit 41 follows.
                g.GetSetMethodValueList.Dispose();
                exit = 41;
            }

            /// <summary>
            /// Path resolver that places a package at root/lower-cased id/lower-cased version. This
            /// matches the folders that the existence checks in elemdescFuncgetRevision probe.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                private readonly string _root;
                /// <summary>
                /// Version text kept as given. The folder name comes from this string, not from the
                /// identity's normalised version, so 1.0 stays 1.0 and does not become 1.0.0.
                /// </summary>
                private readonly string _version;
                /// <summary>
                /// Passes the root to the base class with side-by-side paths enabled. Only
                /// GetInstallPath is overridden; the other path members of PackagePathResolver are
                /// inherited unchanged.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// For example, root /pkgs, id Serilog and version 3.1.0 give /pkgs/serilog/3.1.0.
                /// The version inside the identity is ignored.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Unpacks the nupkg, the nuspec and the files, and skips the XML docs.
            /// The resolver uses the lower-cased id/version folder layout the lookups probe.
            /// </summary>
            private static void GetDayOfYearSetSize(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Default settings are loaded here only to read the client signing policy for the
                // extraction context.
                nugetSettings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                // The resolver is rooted at the target folder and uses the caller's version
                // string, so the extracted files end up in the folder the probes look for.
                pathResolver = new LowerCaseVersionFolderResolver(g.GetDomainPKCSMaskGenerationMethod, g.InfiniteTimeSpanIsolatedStoragePermissionAttribute);
                // Uses the same discarded logger for both the client policy lookup and the
                // extraction.
                extractionContext = new PackageExtractionContext(PackageSaveMode.Nuspec | PackageSaveMode.Nupkg | PackageSaveMode.Files, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(nugetSettings, g.getMonthDayPatterngetNativeDigits), g.getMonthDayPatterngetNativeDigits);

                // The source reported by the download result is passed to the extractor along with
                // the package stream, which is read directly and not reopened from disk.
                var stream = g.GetSetMethodValueList.PackageSource;
                var packageStream = g.GetSetMethodValueList.PackageStream;
                var packagePathResolver = pathResolver;
                var packageExtractionContext = extractionContext;
                var cancellationToken = g.AllocateBufferAgedEtwEnableCallback;
                // A default Guid is passed as the parent id, so the extraction has no parent
                // operation attached.
                parentId = default;
                extractAwaiter = PackageExtractor.ExtractPackageAsync(stream, packageStream, packagePathResolver, packageExtractionContext, cancellationToken, parentId).GetAwaiter();

                // Step 23 handles an extraction that already finished, and step 21 suspends.
                state = extractAwaiter.IsCompleted ? 23 : 21;
            }

            private static void AssemblyReferenceDependentAssemblyGroupSecureString(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Path for an extraction that finished synchronously; GetResult rethrows any error
                // before the machine leaves with exit 42 and target 28.
                extractAwaiter.GetResult();

                exit = 42;
                exitTarget = 28;
            }

            private static void DefineTypeInitializergetActivationContext(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // The unsigned compare maps -1 (fresh start) to step 2, while the suspended states
                // 0, 1 and 2 go to step 5, the resume path. For example, state 1 gives 1u, which
                // is not above 2, so it goes to step 5.
                state = (uint)currentState > 2u ? 2 : 5;
            }

            private static void ReflectionOnlyGetAssembliesArgumentType(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Clears the identity and the download result after cleanup so the finished
                // machine holds neither; exit 42 with target 30 follows.
                g.CreateRangesdPersianCalendar = null;
                g.GetSetMethodValueList = null;
                exit = 42;
                exitTarget = 30;
            }

            private static void getPercentDecimalSeparatorCreateGlobal(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Step 26 disposes a download result that exists; step 27 is taken when none was
                // obtained, for example when version parsing failed first.
                state = g.GetSetMethodValueList != null ? 26 : 27;
            }

            private static void STATSTGMoreData(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Entry step for every call: it copies the builder state into currentState and
                // starts the chain at step 1.
                currentState = g.IsValueTypeEras;
                state = 1;
            }

            private static void LoopSystemAclAutoInheritRequired(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Creates the logger and a fresh cache context before the version is parsed. Both
                // are cleared again on success and on failure.
                g.getMonthDayPatterngetNativeDigits = NullLogger.Instance;
                g.ObjectWithMapTypedAssemIdIsNested = new SourceCacheContext();

                state = 6;
            }

            private static void TOKENSTATISTICSCookiePath(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Failure step: marks the machine finished, drops the logger and cache context,
                // and faults the task with the original exception.
                error = ex;
                g.IsValueTypeEras = -2;
                g.getMonthDayPatterngetNativeDigits = null;
                g.ObjectWithMapTypedAssemIdIsNested = null;
                g.ToOACurrencyStoreTransaction.SetException(error);

                // Leaves with exit 42 and target 33, the same pair the suspend steps use.
                exit = 42;
                exitTarget = 33;
            }

            private static void getSecurityIdentifiergetXmlTypeNamespace(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Builds a V3 repository for the single source given; no configured sources are
                // consulted.
                nuGetResourceProviders = Repository.Provider.GetCoreV3();
                var sourceRepository = new SourceRepository(new PackageSource(g.getDeploymentManifestBytesgetIsMailNewsSave), nuGetResourceProviders);

                // The identity pairs the raw id with the parsed version, so the download asks for
                // that exact version.
                g.CreateRangesdPersianCalendar = new PackageIdentity(g.FReadOnlyGetCorrespondingKind, nuGetVersion);
                // Starts the lookup of the DownloadResource, with the cancellation token passed
                // in.
                downloadResource = sourceRepository.GetResourceAsync<DownloadResource>(g.AllocateBufferAgedEtwEnableCallback).GetAwaiter();

                // Step 12 reads a lookup that has already completed, and step 10 suspends.
                state = downloadResource.IsCompleted ? 12 : 10;
            }

            private static void ConvRUnWINFILEATTRIBUTEDATA(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // A null or unparsable version such as "latest" fails TryParse and goes to step 8.
                // Only a valid version continues to step 9.
                state = NuGetVersion.TryParse(g.InfiniteTimeSpanIsolatedStoragePermissionAttribute, out nuGetVersion) ? 9 : 8;
            }

            private static void HostProtectionAttributeReleaseTypeAttr(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Goes to step 17, the status check.
                state = 17;
            }

            private static void StrongNameHashSizeFallbackBuffer(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // A null source goes to step 3, and any other value to step 4.
                state = g.getDeploymentManifestBytesgetIsMailNewsSave == null ? 3 : 4;
            }

            private static void CollectionCountIsLong(ref int state, ref int exit, ref int exitTarget, ref getGetUnmanagedTypeelemdescVar stateMachine, IAsyncStateMachine param2)
            {
                // Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
                // requires.
                stateMachine.ToOACurrencyStoreTransaction.SetStateMachine(param2);
                exit = 0;
            }

            private static void CreateTextPrepareForExecution(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Goes to step 6.
                state = 6;
            }

            private static void GetManagedThunkForUnmanagedMethodPtrgetChangeAccessControl(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // The cleanup check runs only when currentState is negative, that is when the
                // machine is not suspended. While an await is pending, the download result must
                // stay alive, so the check is skipped.
                state = currentState < 0 ? 25 : 27;
            }

            private static void PrincipalPermissionAttributeGetGenericParameterConstraints(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Suspends at point 0. The state is recorded and the awaiter saved before
                // registering the continuation, so the resume step finds both.
                currentState = g.IsValueTypeEras = 0;
                g.getDeclaredMethodsInteger = downloadResource;

                g.ToOACurrencyStoreTransaction.AwaitUnsafeOnCompleted(ref downloadResource, ref g);

                // Leaves with exit 42 and target 33 while the lookup is still pending.
                exit = 42;
                exitTarget = 33;
            }

            private static void EnumSubcategoriesAddMonths(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Suspends at point 1, in the same order as point 0.
                currentState = g.IsValueTypeEras = 1;
                g.AmountTooLargeSafeCspHandle = resultAwaiter;

                g.ToOACurrencyStoreTransaction.AwaitUnsafeOnCompleted(ref resultAwaiter, ref g);

                // Leaves with exit 42 and target 33 while the download is still pending.
                exit = 42;
                exitTarget = 33;
            }

            private static void UnmanagedMemoryAccessorgetInstalledUICulture(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Success step: marks the machine finished, clears the logger and cache context,
                // and completes the task; exit 38 follows.
                g.IsValueTypeEras = -2;
                g.getMonthDayPatterngetNativeDigits = null;
                g.ObjectWithMapTypedAssemIdIsNested = null;
                g.ToOACurrencyStoreTransaction.SetResult();
                exit = 38;
            }

            private static void AssemblyRequestEntryFilter(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Leaves with exit 41 and no other change.
                exit = 41;
            }

            private static void DeltaControl(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Resume after the download. It restores the awaiter and clears its field so that
                // the stored task is released.
                resultAwaiter = g.AmountTooLargeSafeCspHandle;
                g.AmountTooLargeSafeCspHandle = default;
                currentState = g.IsValueTypeEras = -1;

                // GetResult rethrows a failed download. On success the result is stored in the
                // field so that both the status check and the cleanup can reach it.
                var resourceResult = resultAwaiter.GetResult();
                downloadResult = resourceResult;
                g.GetSetMethodValueList = downloadResult;

                state = 17;
            }

            private static void SetCodeBaseMethodCallMessageWrapper(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Resume jump table: slot 0 goes to step 34, 1 to 35 and 2 to 36. The unsigned
                // cast sends -1 and any other out-of-range value to 3, which gives step 37.
                var slot = currentState;
                state = ((uint)slot > 2u ? 3 : slot) + 34;
            }

            private static void InformationalGetModuleHandle(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Only an Available result is extracted, at step 20. Any other status, such as
                // NotFound, goes to step 19 without touching the stream.
                state = g.GetSetMethodValueList.Status == DownloadResourceResultStatus.Available ? 20 : 19;
            }

            private static void ZeroFreeBSTRtaskReplicaDelegate(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // currentState 2 means the machine is resuming from the extraction and goes to
                // step 22; any other value goes to step 18.
                state = currentState == 2 ? 22 : 18;
            }

            private static void PolicyExceptionXmlDecl(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Leaves with exit 42 and target 32.
                exit = 42;
                exitTarget = 32;
            }

            /// <summary>
            /// Leaves with exit 38, the same code as the success step, but without calling the
            /// builder.
            /// </summary>
            private static void getDynamicMethodSign(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g) => exit = 38;

            private static void IResourceReaderGetTargetType(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Suspends at point 2, the extraction: the state is recorded, the awaiter saved
                // and the continuation registered.
                currentState = g.IsValueTypeEras = 2;
                g.setSoapOptionsRunning = extractAwaiter;

                g.ToOACurrencyStoreTransaction.AwaitUnsafeOnCompleted(ref extractAwaiter, ref g);

                // Leaves with exit 42 and target 33 while the extraction is still pending.
                exit = 42;
                exitTarget = 33;
            }

            private static void DllXCertificate(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref NuGetVersion nuGetVersion, ref DefaultInterpolatedStringHandler interpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>> nuGetResourceProviders, ref TaskAwaiter<DownloadResource> downloadResource, ref PackageDownloadContext packageDownloadContext, ref TaskAwaiter<DownloadResourceResult> resultAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler interpolatedStringHandler1, ref ISettings nugetSettings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception innerError, ref DefaultInterpolatedStringHandler interpolatedStringHandler2, ref Exception error, ref getGetUnmanagedTypeelemdescVar g)
            {
                // Path for a DownloadResource lookup that had already completed. It makes the same
                // download request as the resume step, with a new PackageDownloadContext on the
                // shared cache context.
                var resource = downloadResource.GetResult();
                packageDownloadContext = new PackageDownloadContext(g.ObjectWithMapTypedAssemIdIsNested);
                resultAwaiter = resource.GetDownloadResourceResultAsync(g.CreateRangesdPersianCalendar, packageDownloadContext, g.GetDomainPKCSMaskGenerationMethod, g.getMonthDayPatterngetNativeDigits, g.AllocateBufferAgedEtwEnableCallback).GetAwaiter();

                // Step 15 reads a download that has already completed, and step 13 suspends.
                state = resultAwaiter.IsCompleted ? 15 : 13;
            }

            /// <summary>
            /// Static constructor; it calls endActionBindToType before this struct is first used.
            /// </summary>
            static getGetUnmanagedTypeelemdescVar() => elemdescFuncgetRevision.endActionBindToType();
        }
    }
}
