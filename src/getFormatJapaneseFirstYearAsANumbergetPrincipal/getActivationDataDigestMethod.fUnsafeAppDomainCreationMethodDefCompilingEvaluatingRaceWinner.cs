/*
 * Implements IAsyncStateMachine for an async operation that downloads one NuGet package and
 * extracts it into an output folder. getTransformNamesLifetimeServices copies the package id,
 * version text, output directory, source and token into the struct and starts it. The steps check
 * the source for null, parse the version with NuGetVersion.TryParse and build a SourceRepository
 * over the V3 core providers. They then await the DownloadResource and await
 * GetDownloadResourceResultAsync for that identity. When the result's status is Available, the
 * package stream is extracted through PackageExtractor with a resolver that writes to
 * output/lower-cased id/lower-cased version. The three awaits are numbered 0, 1 and 2 in
 * ISoapXsdNotEnoughMemory, each with its own parked-awaiter field, and both completions clear the
 * logger and cache context first.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Rhino.Geometry;
using NuGet;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Security.Cryptography;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Runtime.InteropServices;
namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    internal static partial class getActivationDataDigestMethod
    {
        #region Nested type: getEventSectionGetByteCount
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct getEventSectionGetByteCount : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Await position: -1 while running, 0 while waiting for the DownloadResource, 1 for
            /// the download result, 2 for extraction, and -2 once the task is completed.
            /// </summary>
            public System.Int32 ISoapXsdNotEnoughMemory;
            /// <summary>
            /// Non-generic builder, so the task reports only completion or failure; the extracted
            /// file list is not returned.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder GetTokenForgetFrameworkDisplayName;
            /// <summary>
            /// Package source string given to PackageSource. getIsStaticGetTarget branches on
            /// whether it is null before any repository is built.
            /// </summary>
            public System.String IsPublicClientSend;
            /// <summary>
            /// Version text. It is parsed with TryParse for the PackageIdentity, and it is also
            /// passed unparsed to LowerCaseVersionFolderResolver, which lower-cases it to name the
            /// version folder.
            /// </summary>
            public System.String UndockIDLFLAGFIN;
            /// <summary>
            /// Package id in its original case. The identity and download use it as given, and only
            /// the folder name is lower-cased.
            /// </summary>
            public System.String DefinePInvokeMethodMode;
            /// <summary>
            /// Token passed to GetResourceAsync, GetDownloadResourceResultAsync and
            /// ExtractPackageAsync.
            /// </summary>
            public System.Threading.CancellationToken getIsTypeSpecDescriptionMetadataSupportUrl;
            /// <summary>
            /// Output directory. It is the resolver root for extraction and also the folder
            /// argument of GetDownloadResourceResultAsync.
            /// </summary>
            public System.String FilterNameIgnoreCaseSetPrincipalPolicy;
            /// <summary>
            /// Logger set to NuGet's NullLogger.Instance, so download, signature policy and
            /// extraction messages are discarded. It is cleared on either completion.
            /// </summary>
            private NuGet.Common.ILogger IsLeapDayRTSpecialName;
            /// <summary>
            /// SourceCacheContext created fresh per run and wrapped by the PackageDownloadContext.
            /// Both completion steps set the field to null.
            /// </summary>
            private NuGet.Protocol.Core.Types.SourceCacheContext DuplicateEvidenceActionKeySize;
            /// <summary>
            /// Identity built from the id and the parsed version. It is read by
            /// GetDownloadResourceResultAsync and cleared in the cleanup step.
            /// </summary>
            private NuGet.Packaging.Core.PackageIdentity NodeEnumeratorStandardName;
            /// <summary>
            /// Download result whose Status decides whether to extract and whose PackageSource and
            /// PackageStream feed the extractor. It is disposed in cleanup and then nulled.
            /// </summary>
            private NuGet.Protocol.Core.Types.DownloadResourceResult NextSpinWillYieldGetPropertiesForNewContext;
            /// <summary>
            /// Parked awaiter for await point 0, the DownloadResource request.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> CspProviderFlagsHostFile;
            /// <summary>
            /// Parked awaiter for await point 1, the download result request.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> RsaSignServerSecurity;
            /// <summary>
            /// Parked awaiter for await point 2, extraction. The extracted paths it yields are read
            /// but never kept.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> UnmarshaledObjectEventMapSection;
            #pragma warning disable
            private static System.IntPtr[] PublicKeyAlgorithmY;
            #pragma warning restore

            static getEventSectionGetByteCount() => CausalityTraceLevelIsUdtReturn();

            private static void ToDoubleNonSerializedAttribute(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Only sets exit 42, the same code the Dispose step ends with.
                exit = 42;
            }

            /// <summary>
            /// Cleanup. The identity and the download result references are dropped after use, and
            /// the step leaves with exit 41 and resume 30.
            /// </summary>
            private static void autoFlushsetQuota(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                machine.NodeEnumeratorStandardName = null;
                machine.NextSpinWillYieldGetPropertiesForNewContext = null;
                exit = 41;
                resume = 30;
            }

            private static void getMethodSignatureFindInterfaces(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Logger and cache context are created before the repository step. The download
                // context built later wraps this cache, so the order matters.
                machine.IsLeapDayRTSpecialName = NuGet.Common.NullLogger.Instance;
                machine.DuplicateEvidenceActionKeySize = new NuGet.Protocol.Core.Types.SourceCacheContext();
                state = 6;
            }

            private static void IsSubsetOfPathDiscoveryExceptionTypeToken(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Extraction finished without suspending. GetResult rethrows any extraction error,
                // and the list of extracted files is discarded.
                extractAwaiter.GetResult();
                exit = 41;
                resume = 28;
            }

            private static void EventFieldAttributeIsUpper(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Position 2 gives 1*4+18 = 22, and any other value gives 18.
                state = (currentState == 2 ? 1 : 0) * 4 + 18;
            }

            private static void DSRemotingProfilerEvent(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // The download result was ready without suspending. It is stored in the field so
                // the status check, extraction and Dispose can all reach it.
                NuGet.Protocol.Core.Types.DownloadResourceResult value = resultAwaiter.GetResult();
                downloadResult = value;
                machine.NextSpinWillYieldGetPropertiesForNewContext = downloadResult;
                state = 17;
            }

            /// <summary>
            /// Resume at await point 0. The code restores and clears the parked awaiter, marks the
            /// machine running, gets the DownloadResource and issues the download request.
            /// </summary>
            private static void CreateAggregatedObjectsetAsUint(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> value = machine.CspProviderFlagsHostFile;
                resourceAwaiter = value;
                // Resetting the parked awaiter to default releases the finished task from the
                // struct before work continues.
                machine.CspProviderFlagsHostFile = default;
                currentState = -1;
                machine.ISoapXsdNotEnoughMemory = -1;
                // GetResult rethrows if resolving the DownloadResource failed or was cancelled.
                NuGet.Protocol.Core.Types.DownloadResource value2 = resourceAwaiter.GetResult();
                // A new PackageDownloadContext is made per request, but it always wraps the single
                // SourceCacheContext created for this run.
                NuGet.Protocol.Core.Types.PackageDownloadContext value3 = new NuGet.Protocol.Core.Types.PackageDownloadContext(machine.DuplicateEvidenceActionKeySize);
                downloadContext = value3;
                // Arguments are, in order, the identity, the download context, the output
                // directory as the folder argument, the logger and the token.
                System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> value4 = value2.GetDownloadResourceResultAsync(machine.NodeEnumeratorStandardName, downloadContext, machine.FilterNameIgnoreCaseSetPrincipalPolicy, machine.IsLeapDayRTSpecialName, machine.getIsTypeSpecDescriptionMetadataSupportUrl).GetAwaiter();
                resultAwaiter = value4;
                // A finished request gives 1*2+13 = 15. A pending one gives 13.
                state = ((resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13);
            }

            /// <summary>
            /// Resume at await point 2. The code restores and clears the extraction awaiter and
            /// marks the machine running, then GetResult rethrows any extraction failure before the
            /// step exits with 41 and resume 28.
            /// </summary>
            private static void EnumInstallerDeploymentMetadataIsInvalid(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> value = machine.UnmarshaledObjectEventMapSection;
                extractAwaiter = value;
                machine.UnmarshaledObjectEventMapSection = default;
                currentState = -1;
                machine.ISoapXsdNotEnoughMemory = -1;
                extractAwaiter.GetResult();
                exit = 41;
                resume = 28;
            }

            /// <summary>
            /// Suspends at await point 2. Position 2 goes to both copies, the extraction awaiter is
            /// parked in its own field and the builder is asked to call back.
            /// </summary>
            private static void KerbLogonSubmitTypeGroup(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                currentState = 2;
                machine.ISoapXsdNotEnoughMemory = 2;
                // Each await point has its own field, so resuming at 2 reads this one and not the
                // fields for points 0 or 1.
                machine.UnmarshaledObjectEventMapSection = extractAwaiter;
                machine.GetTokenForgetFrameworkDisplayName.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exit = 41;
                resume = 33;
            }

            /// <summary>
            /// Suspends at await point 1 while the download result request is pending. It leaves
            /// with the same exit 41 and resume 33 as the other suspensions.
            /// </summary>
            private static void CustomAttributeEncodedArgumentEndfilter(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                currentState = 1;
                machine.ISoapXsdNotEnoughMemory = 1;
                machine.RsaSignServerSecurity = resultAwaiter;
                machine.GetTokenForgetFrameworkDisplayName.AwaitUnsafeOnCompleted(ref resultAwaiter, ref machine);
                exit = 41;
                resume = 33;
            }

            /// <summary>
            /// Builds the repository and identity, then requests the DownloadResource. It runs
            /// after the version was parsed into version.
            /// </summary>
            private static void ConstructionCallgetMode(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // GetCoreV3 supplies NuGet's standard V3 resource providers, which the repository
                // uses to find a DownloadResource.
                System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> value = NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3();
                providers = value;
                // A new SourceRepository is built for each run from the source string alone.
                NuGet.Protocol.Core.Types.SourceRepository value2 = new NuGet.Protocol.Core.Types.SourceRepository(new NuGet.Configuration.PackageSource(machine.IsPublicClientSend), providers);
                // version is the value filled in by TryParse in SizeOfgetMD. The id keeps its
                // original case here.
                machine.NodeEnumeratorStandardName = new NuGet.Packaging.Core.PackageIdentity(machine.DefinePInvokeMethodMode, version);
                System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> value3 = value2.GetResourceAsync<NuGet.Protocol.Core.Types.DownloadResource>(machine.getIsTypeSpecDescriptionMetadataSupportUrl).GetAwaiter();
                resourceAwaiter = value3;
                // A finished request gives 1*2+10 = 12. A pending one gives 10.
                state = ((resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10);
            }

            private static void SwitchValueStateUIPermissionClipboard(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Only DownloadResourceResultStatus.Available gives 1*1+19 = 20; every other
                // status gives 19.
                state = ((machine.NextSpinWillYieldGetPropertiesForNewContext.Status == NuGet.Protocol.Core.Types.DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19);
            }

            /// <summary>
            /// Success completion. The position becomes -2, the logger and cache references are
            /// dropped and the task completes through SetResult, then the step leaves with exit 38.
            /// </summary>
            private static void ReleaseTLibAttrBltUnS(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                machine.ISoapXsdNotEnoughMemory = -2;
                machine.IsLeapDayRTSpecialName = null;
                machine.DuplicateEvidenceActionKeySize = null;
                machine.GetTokenForgetFrameworkDisplayName.SetResult();
                exit = 38;
            }

            private static void setCalendarActivityControl(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // A stored download result gives 0*1+26 = 26, and a null one gives 27.
                state = ((machine.NextSpinWillYieldGetPropertiesForNewContext != null) ? 0 : 1) * 1 + 26;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine forwarding to the builder. The step sets exit 0
            /// and changes nothing else.
            /// </summary>
            private static void AliasgetDisallowBindingRedirects(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, ref getEventSectionGetByteCount machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                machine.GetTokenForgetFrameworkDisplayName.SetStateMachine(stateMachine);
                exit = 0;
            }

            private static void LayoutKindHexNumber(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // A negative currentState gives ((1-1)*-1*2)+25 = 25. Zero or above gives
                // ((0-1)*-1*2)+25 = 27.
                state = ((currentState < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
            }

            /// <summary>
            /// Suspends at await point 0 while the DownloadResource is pending. Position 0 is
            /// written to both copies before the builder registers the callback.
            /// </summary>
            private static void MLangDecoderReleaseFuncDesc(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                currentState = 0;
                machine.ISoapXsdNotEnoughMemory = 0;
                machine.CspProviderFlagsHostFile = resourceAwaiter;
                machine.GetTokenForgetFrameworkDisplayName.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exit = 41;
                resume = 33;
            }

            /// <summary>
            /// Failure completion. The caught error is copied, the position becomes -2 and the
            /// logger and cache references are dropped. SetException then faults the task, so
            /// awaiting code receives that exception.
            /// </summary>
            private static void TokenRestrictedDeviceClaimAttributesAddInterfaceImplementation(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                System.Exception value = error;
                exception = value;
                machine.ISoapXsdNotEnoughMemory = -2;
                machine.IsLeapDayRTSpecialName = null;
                machine.DuplicateEvidenceActionKeySize = null;
                machine.GetTokenForgetFrameworkDisplayName.SetException(exception);
                exit = 41;
                resume = 33;
            }

            private static void MACTripleDESPrimarySid(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                int index = currentState;
                // Resume dispatch. Positions 0, 1 and 2 fit in the unsigned test and give 34, 35
                // and 36. The value -1, seen as a large uint, gives -1-(-4)+34 = 37.
                state = index - (index - 3) * ((uint)index > 2u ? 1 : 0) + 34;
            }

            private static void SizeOfgetMD(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // A successful parse sets version and gives 1*1+8 = 9. A failed parse gives 8 and
                // leaves version at its default.
                state = (NuGet.Versioning.NuGetVersion.TryParse(machine.UndockIDLFLAGFIN, out version) ? 1 : 0) * 1 + 8;
            }

            private static void setCultureNameIsAnonymous(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Releases the download result, including its package stream, once extraction no
                // longer needs it.
                machine.NextSpinWillYieldGetPropertiesForNewContext.Dispose();
                exit = 42;
            }

            private static void StringFreezingAttributeExtensibleClassFactory(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Only sets exit 38, the same code as the success step.
                exit = 38;
            }

            /// <summary>
            /// The DownloadResource was available without suspending. This step makes the same
            /// download request as the resume path, with the same 15/13 split on completion.
            /// </summary>
            private static void getPathDiscoveryOffsetAndRule(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                NuGet.Protocol.Core.Types.DownloadResource value = resourceAwaiter.GetResult();
                NuGet.Protocol.Core.Types.PackageDownloadContext value2 = new NuGet.Protocol.Core.Types.PackageDownloadContext(machine.DuplicateEvidenceActionKeySize);
                downloadContext = value2;
                System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> value3 = value.GetDownloadResourceResultAsync(machine.NodeEnumeratorStandardName, downloadContext, machine.FilterNameIgnoreCaseSetPrincipalPolicy, machine.IsLeapDayRTSpecialName, machine.getIsTypeSpecDescriptionMetadataSupportUrl).GetAwaiter();
                resultAwaiter = value3;
                state = ((resultAwaiter.IsCompleted ? 1 : 0) * 2 + 13);
            }

            /// <summary>
            /// Resume at await point 1. The code restores and clears the parked awaiter, marks the
            /// machine running and stores the download result for the status check.
            /// </summary>
            private static void ParameterBuilderSafeLsaPolicyHandle(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> value = machine.RsaSignServerSecurity;
                resultAwaiter = value;
                machine.RsaSignServerSecurity = default;
                currentState = -1;
                machine.ISoapXsdNotEnoughMemory = -1;
                // GetResult rethrows a failed or cancelled download before anything is stored.
                NuGet.Protocol.Core.Types.DownloadResourceResult value2 = resultAwaiter.GetResult();
                downloadResult = value2;
                machine.NextSpinWillYieldGetPropertiesForNewContext = downloadResult;
                state = 17;
            }

            private static void getIsStaticGetTarget(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // A null source gives 0*1+3 = 3, and any non-null source gives 4.
                state = ((machine.IsPublicClientSend == null) ? 0 : 1) * 1 + 3;
            }

            /// <summary>
            /// Positions 0, 1 and 2 (suspended awaits) give ((0-1)*-1*3)+2 = 5. The value -1, or
            /// anything above 2 as uint, gives (1-1)*-1*3+2 = 2.
            /// </summary>
            private static void GetDllEntryAccessAllowed(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine) => state = (((uint)currentState > 2u ? 1 : 0) + -1) * -1 * 3 + 2;

            /// <summary>
            /// Only moves on to step 6.
            /// </summary>
            private static void SetCreationTimeUtcUnauthenticatedPrincipal(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine) => state = 6;

            /// <summary>
            /// Path resolver that overrides only GetInstallPath. The base constructor gets
            /// side-by-side paths turned on, and any other PackagePathResolver member keeps its
            /// base behavior.
            /// </summary>
            private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
            {
                /// <summary>
                /// Root folder, used unchanged as the first path segment.
                /// </summary>
                private readonly string _root;
                /// <summary>
                /// Version text as passed in, not the identity's version object. The folder name
                /// therefore follows the caller's text.
                /// </summary>
                private readonly string _version;
                /// <summary>
                /// Passing true as the second base argument selects side-by-side naming for members
                /// not overridden here.
                /// </summary>
                public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
                /// <summary>
                /// Example: root C:\out, id Foo.Bar and version text 1.2.0-Beta give
                /// C:\out\foo.bar\1.2.0-beta. ToLowerInvariant keeps folder names independent of
                /// the current culture.
                /// </summary>
                public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
            }
            /// <summary>
            /// Extracts the package into the output folder. The resolver writes the
            /// lower-cased id/version folder that the lookups probe. The nupkg, files and nuspec are
            /// saved, XML docs are skipped, and signature policy comes from the default settings.
            /// </summary>
            private static void PrefixBinaryArrayTypeEnum(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Default NuGet settings with no solution root. They are used here only to derive
                // the client signature policy passed into the extraction context.
                NuGet.Configuration.ISettings value = NuGet.Configuration.Settings.LoadDefaultSettings((string)null);
                settings = value;
                // Root is the output directory and version is the raw text, matching the
                // lower-cased folders that setLockedGetRootElement and
                // getReplacementFallbackgetMethodSignature later probe.
                NuGet.Packaging.PackagePathResolver value2 = new LowerCaseVersionFolderResolver(machine.FilterNameIgnoreCaseSetPrincipalPolicy, machine.UndockIDLFLAGFIN);
                pathResolver = value2;
                NuGet.Packaging.PackageExtractionContext value3 = new NuGet.Packaging.PackageExtractionContext(NuGet.Packaging.PackageSaveMode.Nupkg | NuGet.Packaging.PackageSaveMode.Files | NuGet.Packaging.PackageSaveMode.Nuspec, NuGet.Packaging.XmlDocFileSaveMode.Skip, NuGet.Packaging.Signing.ClientPolicyContext.GetClientPolicy(settings, machine.IsLeapDayRTSpecialName), machine.IsLeapDayRTSpecialName);
                extractionContext = value3;
                // Source name and package stream are read from the stored download result. The
                // stream stays owned by that result, which is disposed in cleanup.
                System.String packageSource = machine.NextSpinWillYieldGetPropertiesForNewContext.PackageSource;
                System.IO.Stream packageStream = machine.NextSpinWillYieldGetPropertiesForNewContext.PackageStream;
                NuGet.Packaging.PackagePathResolver packagePathResolver = pathResolver;
                NuGet.Packaging.PackageExtractionContext packageExtractionContext = extractionContext;
                System.Threading.CancellationToken token = machine.getIsTypeSpecDescriptionMetadataSupportUrl;
                // parentId is passed as the default Guid.
                parentId = default;
                System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> value4 = NuGet.Packaging.PackageExtractor.ExtractPackageAsync(packageSource, packageStream, packagePathResolver, packageExtractionContext, token, parentId).GetAwaiter();
                extractAwaiter = value4;
                // Extraction already finished gives 1*2+21 = 23. A pending extraction gives 21.
                state = ((extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21);
            }

            private static void SynchronizationAttributeAssemblyQualifiedName(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Only sets exit 41 with resume 32.
                exit = 41;
                resume = 32;
            }

            private static void GetSerialNumbersetCurrencyDecimalDigits(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine)
            {
                // Loads the saved await position into currentState for the dispatch steps.
                currentState = machine.ISoapXsdNotEnoughMemory;
                state = 1;
            }

            /// <summary>
            /// Only moves on to step 17, where the status check and extraction branch begin.
            /// </summary>
            private static void getWantsToListenDependentOSMetadataServicePackMinor(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref NuGet.Versioning.NuGetVersion version, ref System.Collections.Generic.IEnumerable<System.Lazy<NuGet.Protocol.Core.Types.INuGetResourceProvider>> providers, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResource> resourceAwaiter, ref NuGet.Protocol.Core.Types.PackageDownloadContext downloadContext, ref System.Runtime.CompilerServices.TaskAwaiter<NuGet.Protocol.Core.Types.DownloadResourceResult> resultAwaiter, ref NuGet.Protocol.Core.Types.DownloadResourceResult downloadResult, ref NuGet.Configuration.ISettings settings, ref NuGet.Packaging.PackagePathResolver pathResolver, ref NuGet.Packaging.PackageExtractionContext extractionContext, ref System.Guid parentId, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IEnumerable<System.String>> extractAwaiter, ref System.Exception caught, ref System.Exception exception, ref getEventSectionGetByteCount machine) => state = 17;
        }
        #endregion Nested type: getEventSectionGetByteCount
    }
}
