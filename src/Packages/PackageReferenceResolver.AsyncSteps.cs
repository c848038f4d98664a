/*
 * Three async state machines run package resolution as chains of small static steps. The steps
 * share locals through ref parameters and keep anything that must outlive an await in struct
 * fields. The resolve machine parses project XML, chooses a target framework and walks the package
 * references; for each one it either scans the existing folder or first awaits
 * DownloadPackageAsync, then adds a ResolvedPackage or throws when no assemblies turn up. The
 * download machine asks a NuGet V3 source for a DownloadResource, downloads into the packages
 * folder and extracts the package when the result is available. The restore machine awaits a task
 * of resolved packages at up to three await points. Every machine keeps state at -1 while running,
 * at 0, 1 or 2 while suspended at an await, and at -2 once SetResult or SetException has been
 * called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using GhostWriter.Build;

namespace GhostWriter.Packages
{
    internal static partial class PackageReferenceResolver
    {
        [StructLayout(LayoutKind.Auto)]
        private partial struct ResolvePackagesStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while a run is in progress, 0 while suspended on the download awaiter, and -2
            /// after the task has been given its result or exception. LoadState copies it into the
            /// currentState local at the start of every run, so the branch steps can tell a fresh
            /// start from a resumption without rereading the field.
            /// </summary>
            public int state;

            /// <summary>
            /// Owns the task that StartResolvePackages returns. SetResult in Complete or
            /// SetException in Fail finishes that task, and AwaitUnsafeOnCompleted in AwaitRestore
            /// registers this machine as the continuation of a pending download.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<ResolvedPackage>> builder;

            /// <summary>
            /// Raw project file text, which Begin parses once with XDocument.Parse; malformed XML
            /// therefore surfaces as an exception thrown from Begin, before any reference is looked
            /// at.
            /// </summary>
            public string projectXml;

            /// <summary>
            /// Caller-supplied framework. Begin falls back to GetTargetFramework on the parsed
            /// document only when this is null; an empty string is kept as given because the ??
            /// operator does not treat it as missing.
            /// </summary>
            public string targetFramework;

            /// <summary>
            /// Package source passed unchanged to DownloadPackageAsync. It is read only on the path
            /// that starts a download, never by the cache check or the assembly scan.
            /// </summary>
            public string sourceUrl;

            /// <summary>
            /// Forwarded to each DownloadPackageAsync call. None of the steps here check it
            /// themselves, so the cache check and the assembly scan run to completion regardless of
            /// cancellation.
            /// </summary>
            public CancellationToken cancellationToken;

            /// <summary>
            /// Packages root returned by getindexComponent in Begin and used for the cache check,
            /// as the download target and for the assembly scan. Complete and Fail set it to null
            /// so that a finished machine keeps no references.
            /// </summary>
            private string packagesFolder;

            /// <summary>
            /// Framework chosen in Begin and passed to GetPackageAssemblies and to
            /// PackageResolutionException. It can be null when the caller gives none and
            /// GetTargetFramework finds none in the document.
            /// </summary>
            private string framework;

            /// <summary>
            /// Collects one ResolvedPackage per processed reference, in enumeration order.
            /// FinishReferences hands this same list instance out as the task result.
            /// </summary>
            private List<ResolvedPackage> results;

            /// <summary>
            /// Kept in a field rather than a local because the reference loop spans the download
            /// await and has to continue on the resumed run. The finally-side steps decide from the
            /// state whether to dispose it.
            /// </summary>
            private IEnumerator<(string, string)> referenceEnumerator;

            /// <summary>
            /// Id of the reference being processed. ReadCurrentReference sets it, the download and
            /// scan steps read it after a possible await, and AddResult clears it once the
            /// ResolvedPackage has been built.
            /// </summary>
            private string packageId;

            /// <summary>
            /// Version text of the reference being processed. It is kept next to packageId so that
            /// a run resumed after the download still knows which package folder to scan.
            /// </summary>
            private string packageVersion;

            /// <summary>
            /// Holds the download awaiter only while the machine is suspended at state 0.
            /// ResumeAfterRestore moves it back into a local and resets this field to default, so a
            /// finished machine does not keep the completed task.
            /// </summary>
            private TaskAwaiter awaiter;

            private static nint[] handleTable;

            /// <summary>
            /// Advances the reference loop. When MoveNext returns true the result is 1 * -9 + 15 =
            /// 6; when the references are exhausted it is 0 * -9 + 15 = 15. AddResult uses the same
            /// formula, so both places continue the loop the same way.
            /// </summary>
            private static void MoveToNextReference(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int num = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
                next = num;
            }

            /// <summary>
            /// Used when the download task was already complete in StartRestore, so the local
            /// awaiter is read and the machine never suspended. GetResult rethrows any download
            /// failure before the scan starts. An empty assembly list gives 0 * 1 + 12 = 12 and a
            /// non-empty one gives 1 * 1 + 12 = 13.
            /// </summary>
            private static void CollectAssembliesAfterRestore(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                restoreAwaiter.GetResult();
                assemblies = GetPackageAssemblies(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.framework, out referencePaths);
                int num = ((assemblies.Count == 0) ? 0 : 1) * 1 + 12;
                next = num;
            }

            /// <summary>
            /// Error exit. It stores the exception, marks the machine finished with -2 and drops
            /// the folder, framework and results references before SetException, so the faulted
            /// task is the only outcome. It leaves with exit 29 and target 23, the same pair
            /// AwaitRestore uses.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                caught = error;
                machine.state = -2;
                machine.packagesFolder = null;
                machine.framework = null;
                machine.results = null;
                machine.builder.SetException(caught);
                exit = 29;
                target = 23;
            }

            /// <summary>
            /// Continuation after a suspended download. The awaiter is taken from the field and the
            /// field is reset, then the state goes back to -1 before GetResult. As a result, a
            /// download fault is raised while the state is negative, which CheckNeedsDispose turns
            /// into 17 rather than 19. The scan and the 12/13 branch match
            /// CollectAssembliesAfterRestore.
            /// </summary>
            private static void ResumeAfterRestore(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                restoreAwaiter = machine.awaiter;
                machine.awaiter = default(TaskAwaiter);
                currentState = -1;
                machine.state = -1;
                restoreAwaiter.GetResult();
                assemblies = GetPackageAssemblies(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.framework, out referencePaths);
                int num = ((assemblies.Count == 0) ? 0 : 1) * 1 + 12;
                next = num;
            }

            /// <summary>
            /// Setup for a fresh run: it resolves the packages root, parses the XML, picks the
            /// framework, reads the references, and only then creates the result list and the
            /// enumerator. If parsing or reading throws, referenceEnumerator is still unset, so the
            /// null check in CheckEnumerator applies. Continues at 4.
            /// </summary>
            private static void Begin(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.packagesFolder = getindexComponent();
                document = XDocument.Parse(machine.projectXml);
                machine.framework = machine.targetFramework ?? GetTargetFramework(document);
                references = GetPackageReferences(document);
                machine.results = new List<ResolvedPackage>();
                machine.referenceEnumerator = references.GetEnumerator();
                next = 4;
            }

            /// <summary>
            /// Suspends on a download that has not finished. State 0 and the awaiter are written
            /// into the struct before AwaitUnsafeOnCompleted because the builder resumes the
            /// machine it was given. That machine must already carry the state that CheckFirstRun
            /// and CheckResumeState test on the next run. Leaves with exit 29 and target 23.
            /// </summary>
            private static void AwaitRestore(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                currentState = 0;
                machine.state = 0;
                machine.awaiter = restoreAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref restoreAwaiter, ref machine);
                exit = 29;
                target = 23;
            }

            /// <summary>
            /// Stores the package together with the assemblies found for it, clears packageId and
            /// packageVersion so the next reference starts clean, and advances the enumerator with
            /// the same 6-or-15 branch as MoveToNextReference.
            /// </summary>
            private static void AddResult(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.results.Add(new ResolvedPackage(machine.packageId, machine.packageVersion, assemblies));
                machine.packageId = null;
                machine.packageVersion = null;
                int num = (machine.referenceEnumerator.MoveNext() ? 1 : 0) * -9 + 15;
                next = num;
            }

            /// <summary>
            /// Entry step of every run, whether fresh or resumed. It copies machine.state into
            /// currentState, which the later branch steps compare, and then continues at 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                currentState = machine.state;
                next = 1;
            }

            /// <summary>
            /// Separates a resumption from a fresh start. State 0, suspended on the download, gives
            /// 1 * 1 + 2 = 3. Anything else, including the initial -1, gives 0 * 1 + 2 = 2.
            /// </summary>
            private static void CheckFirstRun(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int num = ((currentState != 0) ? 0 : 1) * 1 + 2;
                next = num;
            }

            /// <summary>
            /// Raised when the scan returned no assemblies for the current package. The exception
            /// carries the id, the version, the chosen framework (possibly null) and the
            /// referencePaths output of that same scan.
            /// </summary>
            private static void ThrowMissingAssemblies(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                throw new PackageResolutionException(machine.packageId, machine.packageVersion, machine.framework, referencePaths);
            }

            /// <summary>
            /// Starts the download for the current reference. If the returned task has already
            /// finished, 1 * 2 + 8 = 10 continues in the same run without suspending; otherwise 0 *
            /// 2 + 8 = 8 leads toward the await. The awaiter stays in the local until it has to be
            /// saved.
            /// </summary>
            private static void StartRestore(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                restoreAwaiter = DownloadPackageAsync(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.sourceUrl, machine.cancellationToken).GetAwaiter();
                int num = (restoreAwaiter.IsCompleted ? 1 : 0) * 2 + 8;
                next = num;
            }

            /// <summary>
            /// Unconditional move to step 4, the same step Begin continues at after its setup.
            /// </summary>
            private static void JumpToBegin(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// Null guard on the enumerator. A live enumerator gives 0 * 1 + 18 = 18. A null one
            /// gives 19; that happens when Begin failed before creating it or after
            /// FinishReferences cleared it.
            /// </summary>
            private static void CheckEnumerator(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int num = ((machine.referenceEnumerator != null) ? 0 : 1) * 1 + 18;
                next = num;
            }

            /// <summary>
            /// Releases the reference enumerator and leaves with exit 27, the same exit
            /// LeaveToDispose uses.
            /// </summary>
            private static void DisposeEnumerator(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.referenceEnumerator.Dispose();
                exit = 27;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine support: the builder is told which boxed machine
            /// instance to resume on later continuations. Sets exit to 0.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int target, ref ResolvePackagesStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Normal finish: marks -2, drops the packages folder, framework and results fields,
            /// and publishes result through SetResult. Clearing results does not empty the
            /// published list, because result, set in FinishReferences, still refers to the same
            /// instance. Leaves with exit 25.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.state = -2;
                machine.packagesFolder = null;
                machine.framework = null;
                machine.results = null;
                machine.builder.SetResult(result);
                exit = 25;
            }

            /// <summary>
            /// Same scan and 12/13 branch as the two post-download steps, but it reads no awaiter,
            /// so it suits a reference that needed no download. An empty list gives 12 and a
            /// non-empty one gives 13.
            /// </summary>
            private static void CollectAssemblies(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                assemblies = GetPackageAssemblies(machine.packageId, machine.packageVersion, machine.packagesFolder, machine.framework, out referencePaths);
                int num = ((assemblies.Count == 0) ? 0 : 1) * 1 + 12;
                next = num;
            }

            /// <summary>
            /// Leaves with exit 25, the exit Complete also takes after SetResult.
            /// </summary>
            private static void LeaveToComplete(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                exit = 25;
            }

            /// <summary>
            /// Leaves with exit 29 like Fail and AwaitRestore, but with target 20 instead of 23.
            /// </summary>
            private static void LeaveToFail(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                exit = 29;
                target = 20;
            }

            /// <summary>
            /// Unconditional move to step 14.
            /// </summary>
            private static void JumpToFinally(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                next = 14;
            }

            /// <summary>
            /// Second resumption test. State 0 gives 1 * 4 + 5 = 9 and any other state gives 0 * 4
            /// + 5 = 5, so a resumed run and a fresh run continue at different steps.
            /// </summary>
            private static void CheckResumeState(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int num = ((currentState != 0) ? 0 : 1) * 4 + 5;
                next = num;
            }

            /// <summary>
            /// Leaves with exit 27, the exit DisposeEnumerator takes after disposing.
            /// </summary>
            private static void LeaveToDispose(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                exit = 27;
            }

            /// <summary>
            /// End of the reference loop. It clears the enumerator field, moves the accumulated
            /// list into the result local for Complete, and leaves with exit 29 and target 22.
            /// </summary>
            private static void FinishReferences(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                machine.referenceEnumerator = null;
                result = machine.results;
                exit = 29;
                target = 22;
            }

            /// <summary>
            /// Copies the current (id, version) pair into fields, so the values survive a download
            /// await. When IsPackageInCache reports the package present under the packages root,
            /// the result is 1 * 4 + 7 = 11; otherwise it is 0 * 4 + 7 = 7.
            /// </summary>
            private static void ReadCurrentReference(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                reference = machine.referenceEnumerator.Current;
                machine.packageId = reference.Item1;
                machine.packageVersion = reference.Item2;
                int num = (IsPackageInCache(machine.packageId, machine.packageVersion, machine.packagesFolder) ? 1 : 0) * 4 + 7;
                next = num;
            }

            /// <summary>
            /// State guard on the way out of the loop region. A negative state gives ((1) + -1) *
            /// -1 * 2 + 17 = 17, and state 0 gives ((0) + -1) * -1 * 2 + 17 = 19. A non-negative
            /// state means the run is only pausing at the await, and the enumerator has to stay
            /// open for the resumed run.
            /// </summary>
            private static void CheckNeedsDispose(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref XDocument document, ref IReadOnlyList<(string, string)> references, ref (string, string) reference, ref TaskAwaiter restoreAwaiter, ref IReadOnlyList<string> referencePaths, ref IReadOnlyList<string> assemblies, ref IReadOnlyList<ResolvedPackage> result, ref Exception caught, ref ResolvePackagesStateMachine machine)
            {
                int num = ((currentState < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
                next = num;
            }

            /// <summary>
            /// Calls InitializeStepTable once for this struct type, as part of static
            /// initialization.
            /// </summary>
            static ResolvePackagesStateMachine() => InitializeStepTable();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct DownloadPackageStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running; 0, 1 and 2 while suspended on the resource lookup, the download
            /// and the extraction respectively; -2 once finished. DispatchState and
            /// CheckResumeState treat only 0 to 2 as resumption.
            /// </summary>
            public int state;

            /// <summary>
            /// Non-generic builder: the task carries no value, so a caller sees only completion or
            /// the exception passed to SetException.
            /// </summary>
            public AsyncTaskMethodBuilder builder;

            /// <summary>
            /// Address of the V3 package source. CheckSource branches on whether it is null; an
            /// empty string counts as present.
            /// </summary>
            public string sourceUrl;

            /// <summary>
            /// Version text, which ParseVersion checks with NuGetVersion.TryParse before any
            /// repository object is created.
            /// </summary>
            public string version;

            /// <summary>
            /// Id combined with the parsed version into the PackageIdentity that is requested from
            /// the source.
            /// </summary>
            public string packageId;

            /// <summary>
            /// Forwarded to the resource lookup, the download and the extraction, so any of the
            /// three awaits can end in cancellation.
            /// </summary>
            public CancellationToken cancellationToken;

            /// <summary>
            /// Given to the download as its packages folder and to the path resolver for
            /// extraction, so both work in the same tree.
            /// </summary>
            public string packagesFolder;

            /// <summary>
            /// Set to NullLogger.Instance in CreateContext, so log output from the download and the
            /// extraction policy goes nowhere. Cleared on Complete and on Fail.
            /// </summary>
            private ILogger logger;

            /// <summary>
            /// One SourceCacheContext per download, shared by every PackageDownloadContext this
            /// machine builds. Cleared on Complete and on Fail.
            /// </summary>
            private SourceCacheContext cacheContext;

            /// <summary>
            /// PackageIdentity built in RequestResource and read by the download request, which may
            /// run after the resource await; that is why it lives in a field. ClearDownload resets
            /// it.
            /// </summary>
            private PackageIdentity identity;

            /// <summary>
            /// Download outcome, stored so that the status check, the extraction and the disposal
            /// steps can reach it after later awaits. It is disposed only when the state is
            /// negative and the value is non-null.
            /// </summary>
            private DownloadResourceResult downloadResult;

            /// <summary>
            /// Saved across the state 0 suspension; ResumeAfterResource moves it back into a local
            /// and resets the field.
            /// </summary>
            private TaskAwaiter<DownloadResource> resourceAwaiter;

            /// <summary>
            /// Saved across the state 1 suspension; ResumeAfterDownload moves it back into a local
            /// and resets the field.
            /// </summary>
            private TaskAwaiter<DownloadResourceResult> downloadAwaiter;

            /// <summary>
            /// Saved across the state 2 suspension; ResumeAfterExtract moves it back into a local
            /// and resets the field.
            /// </summary>
            private TaskAwaiter<IEnumerable<string>> extractAwaiter;

            private static nint[] handleTable;

            /// <summary>
            /// Disposes the download result through IDisposable and leaves with exit 40, the same
            /// exit LeaveToDispose takes.
            /// </summary>
            private static void DisposeDownloadResult(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                ((IDisposable)machine.downloadResult).Dispose();
                exit = 40;
            }

            /// <summary>
            /// Continuation after the extraction await. The awaiter is restored and cleared, and
            /// the state is set to -1 before GetResult, so an extraction fault is raised with a
            /// negative state. The returned file list is discarded. Leaves with exit 43 and target
            /// 28, like FinishExtract.
            /// </summary>
            private static void ResumeAfterExtract(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                extractAwaiter = machine.extractAwaiter;
                machine.extractAwaiter = default(TaskAwaiter<IEnumerable<string>>);
                currentState = -1;
                machine.state = -1;
                extractAwaiter.GetResult();
                exit = 43;
                target = 28;
            }

            /// <summary>
            /// Unconditional move to step 17, where both ResumeAfterDownload and ReadDownloadResult
            /// also continue.
            /// </summary>
            private static void JumpToStatusCheck(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                next = 17;
            }

            /// <summary>
            /// Text that NuGetVersion.TryParse accepts, such as 1.2.3-beta, gives 1 * 1 + 8 = 9;
            /// rejected text gives 0 * 1 + 8 = 8. On success parsedVersion is filled, which
            /// RequestResource needs to build the identity.
            /// </summary>
            private static void ParseVersion(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int num = (NuGetVersion.TryParse(machine.version, out parsedVersion) ? 1 : 0) * 1 + 8;
                next = num;
            }

            /// <summary>
            /// Successful finish: marks -2, drops the logger and the cache context, completes the
            /// task with SetResult, and leaves with exit 38.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                machine.state = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.builder.SetResult();
                exit = 38;
            }

            /// <summary>
            /// Leaves with exit 38, the exit Complete also takes.
            /// </summary>
            private static void LeaveToComplete(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                exit = 38;
            }

            /// <summary>
            /// Used when the resource lookup finished without suspending, so the local awaiter is
            /// read directly. It wraps the shared cache context in a PackageDownloadContext and
            /// starts the download into packagesFolder. A download that has already finished gives
            /// 1 * 2 + 13 = 15; otherwise the result is 13.
            /// </summary>
            private static void RequestDownload(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.cacheContext);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.packagesFolder, machine.logger, machine.cancellationToken).GetAwaiter();
                int num = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                next = num;
            }

            /// <summary>
            /// Entry step of every run: it copies machine.state into currentState for the branch
            /// steps and continues at 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                currentState = machine.state;
                next = 1;
            }

            /// <summary>
            /// State 2, suspended on the extraction, gives 1 * 4 + 18 = 22; any other state gives
            /// 18.
            /// </summary>
            private static void CheckExtractState(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int num = (currentState == 2 ? 1 : 0) * 4 + 18;
                next = num;
            }

            /// <summary>
            /// The (uint) cast turns -1 and -2 into very large values, so only 0, 1 and 2 count as
            /// resumption. Those give ((0) + -1) * -1 * 3 + 2 = 5, while -1 gives ((1) + -1) * -1 *
            /// 3 + 2 = 2.
            /// </summary>
            private static void CheckResumeState(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int num = (((uint)currentState > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
                next = num;
            }

            /// <summary>
            /// Drops the identity and the download result so the machine holds neither after this
            /// point, then leaves with exit 43 and target 30.
            /// </summary>
            private static void ClearDownload(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                machine.identity = null;
                machine.downloadResult = null;
                exit = 43;
                target = 30;
            }

            /// <summary>
            /// Maps the resume state to a step. For 0, 1 and 2 the unsigned test is false and num
            /// stays state + 34, giving 34, 35 and 36. For -1 the test is true and -1 - (-1 - 3) =
            /// 3, giving 37; every other value outside 0 to 2 also reduces to 3 + 34 = 37.
            /// </summary>
            private static void DispatchState(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int num = currentState;
                num = num - (num - 3) * ((uint)num > 2u ? 1 : 0) + 34;
                next = num;
            }

            /// <summary>
            /// Suspends on the resource lookup. State 0 and the awaiter are stored in the struct
            /// before AwaitUnsafeOnCompleted, so the resumed machine finds them. Leaves with exit
            /// 43 and target 33.
            /// </summary>
            private static void AwaitResource(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                currentState = 0;
                machine.state = 0;
                machine.resourceAwaiter = resourceAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resourceAwaiter, ref machine);
                exit = 43;
                target = 33;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine support: the builder is told which boxed machine
            /// instance to resume. Sets exit to 0.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int target, ref DownloadPackageStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// Continuation after the download await. The awaiter field is reset and the state
            /// returns to -1 before GetResult. The result is then written to both the local and the
            /// field, because CheckStatus, Extract and the disposal steps read the field.
            /// </summary>
            private static void ResumeAfterDownload(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                downloadAwaiter = machine.downloadAwaiter;
                machine.downloadAwaiter = default(TaskAwaiter<DownloadResourceResult>);
                currentState = -1;
                machine.state = -1;
                downloadResult = downloadAwaiter.GetResult();
                machine.downloadResult = downloadResult;
                next = 17;
            }

            /// <summary>
            /// Leaves with exit 43 and target 32.
            /// </summary>
            private static void LeaveToClear(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                exit = 43;
                target = 32;
            }

            /// <summary>
            /// downloadResult is still null when a failure happened before the download returned;
            /// that case gives 1 * 1 + 26 = 27, and a present result gives 26.
            /// </summary>
            private static void CheckDownloadResult(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int num = ((machine.downloadResult != null) ? 0 : 1) * 1 + 26;
                next = num;
            }

            /// <summary>
            /// Sets up the logger and the cache context that the download steps read, where they
            /// are turned into a PackageDownloadContext and a logging argument. It therefore has to
            /// run before RequestDownload or ResumeAfterResource. Continues at 6.
            /// </summary>
            private static void CreateContext(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                machine.logger = NullLogger.Instance;
                machine.cacheContext = new SourceCacheContext();
                next = 6;
            }

            /// <summary>
            /// Builds a SourceRepository for sourceUrl with the core V3 resource providers and asks
            /// it for a DownloadResource. The identity goes into a field here because the download
            /// request may run only after the resource await. A lookup that has already finished
            /// gives 1 * 2 + 10 = 12; otherwise the result is 10.
            /// </summary>
            private static void RequestResource(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                providers = NuGet.Protocol.Core.Types.Repository.Provider.GetCoreV3();
                SourceRepository sourceRepository = new SourceRepository(new PackageSource(machine.sourceUrl), providers);
                machine.identity = new PackageIdentity(machine.packageId, parsedVersion);
                resourceAwaiter = sourceRepository.GetResourceAsync<DownloadResource>(machine.cancellationToken).GetAwaiter();
                int num = (resourceAwaiter.IsCompleted ? 1 : 0) * 2 + 10;
                next = num;
            }

            /// <summary>
            /// Error exit: stores the exception, marks -2, drops the logger and the cache context,
            /// and faults the task with SetException. Leaves with exit 43 and target 33, the pair
            /// the await steps also use.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                caught = error;
                machine.state = -2;
                machine.logger = null;
                machine.cacheContext = null;
                machine.builder.SetException(caught);
                exit = 43;
                target = 33;
            }

            /// <summary>
            /// A null sourceUrl gives 0 * 1 + 3 = 3 and any other value, including an empty string,
            /// gives 1 * 1 + 3 = 4.
            /// </summary>
            private static void CheckSource(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int num = ((machine.sourceUrl == null) ? 0 : 1) * 1 + 3;
                next = num;
            }

            /// <summary>
            /// Leaves with exit 40, the exit DisposeDownloadResult also takes.
            /// </summary>
            private static void LeaveToDispose(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                exit = 40;
            }

            /// <summary>
            /// State guard before disposing the download result. A negative state gives ((1) + -1)
            /// * -1 * 2 + 25 = 25, and a non-negative one gives 27. While suspended, the result has
            /// to stay undisposed for the resumed run.
            /// </summary>
            private static void CheckNeedsDispose(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int num = ((currentState < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
                next = num;
            }

            /// <summary>
            /// Continuation after the resource await. It restores and clears the awaiter, sets
            /// state -1 before GetResult so a lookup fault is raised as a running machine, and then
            /// starts the download the same way RequestDownload does: a finished download gives 15
            /// and an unfinished one gives 13.
            /// </summary>
            private static void ResumeAfterResource(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                resourceAwaiter = machine.resourceAwaiter;
                machine.resourceAwaiter = default(TaskAwaiter<DownloadResource>);
                currentState = -1;
                machine.state = -1;
                DownloadResource resource = resourceAwaiter.GetResult();
                downloadContext = new PackageDownloadContext(machine.cacheContext);
                downloadAwaiter = resource.GetDownloadResourceResultAsync(machine.identity, downloadContext, machine.packagesFolder, machine.logger, machine.cancellationToken).GetAwaiter();
                int num = (downloadAwaiter.IsCompleted ? 1 : 0) * 2 + 13;
                next = num;
            }

            /// <summary>
            /// Suspends on the download with state 1. The state and the awaiter are stored in the
            /// struct before AwaitUnsafeOnCompleted so the resumed machine can find them. Leaves
            /// with exit 43 and target 33.
            /// </summary>
            private static void AwaitDownload(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                currentState = 1;
                machine.state = 1;
                machine.downloadAwaiter = downloadAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref downloadAwaiter, ref machine);
                exit = 43;
                target = 33;
            }

            /// <summary>
            /// Unconditional move to step 6, the same step CreateContext continues at.
            /// </summary>
            private static void JumpToCreateContext(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                next = 6;
            }

            /// <summary>
            /// Only DownloadResourceResultStatus.Available gives 1 * 1 + 19 = 20. Any other status,
            /// such as NotFound, gives 19, so those results take a different path from an available
            /// one.
            /// </summary>
            private static void CheckStatus(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                int num = (machine.downloadResult.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1 + 19;
                next = num;
            }

            /// <summary>
            /// Loads the default NuGet settings to get the client signing policy, then extracts the
            /// downloaded stream. Files are saved in the Defaultv3 layout with XML documentation
            /// skipped, and default(Guid) is passed as the parent id. A finished extraction gives 1
            /// * 2 + 21 = 23; otherwise the result is 21.
            /// </summary>
            private static void Extract(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                settings = NuGet.Configuration.Settings.LoadDefaultSettings(null);
                // The resolver puts the package in the lowercase id/version folder that the cache
                // lookup expects.
                pathResolver = new GlobalFolderPathResolver(machine.packagesFolder);
                extractionContext = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip, ClientPolicyContext.GetClientPolicy(settings, machine.logger), machine.logger);
                string source = machine.downloadResult.PackageSource;
                Stream packageStream = machine.downloadResult.PackageStream;
                PackagePathResolver resolver = pathResolver;
                PackageExtractionContext context = extractionContext;
                CancellationToken token = machine.cancellationToken;
                parentId = default(Guid);
                extractAwaiter = PackageExtractor.ExtractPackageAsync(source, packageStream, resolver, context, token, parentId).GetAwaiter();
                int num = (extractAwaiter.IsCompleted ? 1 : 0) * 2 + 21;
                next = num;
            }

            /// <summary>
            /// Used when the download finished without suspending. The result is copied into the
            /// field that the status check and the disposal read, then the run continues at 17.
            /// </summary>
            private static void ReadDownloadResult(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                downloadResult = downloadAwaiter.GetResult();
                machine.downloadResult = downloadResult;
                next = 17;
            }

            /// <summary>
            /// Used when the extraction finished without suspending. GetResult surfaces any
            /// extraction fault; the file list is discarded. Leaves with exit 43 and target 28.
            /// </summary>
            private static void FinishExtract(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                extractAwaiter.GetResult();
                exit = 43;
                target = 28;
            }

            /// <summary>
            /// Suspends on the extraction with state 2, storing the state and the awaiter before
            /// AwaitUnsafeOnCompleted. Leaves with exit 43 and target 33.
            /// </summary>
            private static void AwaitExtract(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref NuGetVersion parsedVersion, ref DefaultInterpolatedStringHandler message, ref IEnumerable<Lazy<INuGetResourceProvider>> providers, ref TaskAwaiter<DownloadResource> resourceAwaiter, ref PackageDownloadContext downloadContext, ref TaskAwaiter<DownloadResourceResult> downloadAwaiter, ref DownloadResourceResult downloadResult, ref DefaultInterpolatedStringHandler statusMessage, ref ISettings settings, ref PackagePathResolver pathResolver, ref PackageExtractionContext extractionContext, ref Guid parentId, ref TaskAwaiter<IEnumerable<string>> extractAwaiter, ref Exception extractError, ref DefaultInterpolatedStringHandler errorMessage, ref Exception caught, ref DownloadPackageStateMachine machine)
            {
                currentState = 2;
                machine.state = 2;
                machine.extractAwaiter = extractAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref extractAwaiter, ref machine);
                exit = 43;
                target = 33;
            }

            /// <summary>
            /// Calls InitializeStepTable once for this struct type, as part of static
            /// initialization.
            /// </summary>
            static DownloadPackageStateMachine() => InitializeStepTable();
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct RestoreStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// -1 while running, 0, 1 or 2 while suspended at one of three await points, and -2
            /// after SetResult or SetException.
            /// </summary>
            public int state;

            /// <summary>
            /// Owns the task returned by StartRestore, which completes without a value.
            /// </summary>
            public AsyncTaskMethodBuilder builder;

            /// <summary>
            /// One field serves all three awaits because only one can be pending at a time;
            /// AwaitResolve, AwaitFirst and AwaitSecond all store into it.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<ResolvedPackage>> awaiter;

            private static nint[] handleTable;

            /// <summary>
            /// Same mapping as in the download machine, offset by 36. States 0, 1 and 2 give 36, 37
            /// and 38. For -1, -1 - (-1 - 3) = 3 gives 39, and so does every other value outside 0
            /// to 2.
            /// </summary>
            private static void DispatchState(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                int num = currentState;
                num = num - (num - 3) * ((uint)num > 2u ? 1 : 0) + 36;
                next = num;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine support: the builder is told which boxed machine
            /// instance to resume. Sets exit to 0.
            /// </summary>
            private static void AttachStateMachine(ref int next, ref int exit, ref int target, ref RestoreStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                exit = 0;
            }

            /// <summary>
            /// State 0 gives 1 * 2 + 5 = 7 and any other state gives 5.
            /// </summary>
            private static void CheckFirstRun(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                int num = ((currentState != 0) ? 0 : 1) * 2 + 5;
                next = num;
            }

            /// <summary>
            /// Successful finish: this machine has no reference fields to clear, so it only marks
            /// -2, completes the task and leaves with exit 41.
            /// </summary>
            private static void Complete(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                machine.state = -2;
                machine.builder.SetResult();
                exit = 41;
            }

            /// <summary>
            /// Leaves with exit 43 and target 34.
            /// </summary>
            private static void LeaveToFail(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                exit = 43;
                target = 34;
            }

            /// <summary>
            /// Unconditional move to step 4.
            /// </summary>
            private static void JumpToResolve(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                next = 4;
            }

            /// <summary>
            /// Unconditional move to step 21.
            /// </summary>
            private static void JumpToDispatch(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                next = 21;
            }

            /// <summary>
            /// State 1 gives 1 * 2 + 13 = 15 and any other state gives 13.
            /// </summary>
            private static void CheckFirstAwait(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                int num = (currentState == 1 ? 1 : 0) * 2 + 13;
                next = num;
            }

            /// <summary>
            /// State 2 gives 1 * 2 + 22 = 24 and any other state gives 22.
            /// </summary>
            private static void CheckSecondAwait(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                int num = (currentState == 2 ? 1 : 0) * 2 + 22;
                next = num;
            }

            /// <summary>
            /// Unconditional move to step 12.
            /// </summary>
            private static void JumpToStart(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                next = 12;
            }

            /// <summary>
            /// Entry step of every run: it copies machine.state into currentState for the branch
            /// steps and continues at 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                currentState = machine.state;
                next = 1;
            }

            /// <summary>
            /// Suspends at the second await point with state 1. The state and the awaiter are
            /// stored before AwaitUnsafeOnCompleted. Leaves with exit 43 and target 35.
            /// </summary>
            private static void AwaitFirst(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                currentState = 1;
                machine.state = 1;
                machine.awaiter = resolveAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resolveAwaiter, ref machine);
                exit = 43;
                target = 35;
            }

            /// <summary>
            /// Suspends at the third await point with state 2. The state and the awaiter are stored
            /// before AwaitUnsafeOnCompleted. Leaves with exit 43 and target 35.
            /// </summary>
            private static void AwaitSecond(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                currentState = 2;
                machine.state = 2;
                machine.awaiter = resolveAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resolveAwaiter, ref machine);
                exit = 43;
                target = 35;
            }

            /// <summary>
            /// Suspends at the first await point with state 0. The state and the awaiter are stored
            /// before AwaitUnsafeOnCompleted. Leaves with exit 43 and target 35.
            /// </summary>
            private static void AwaitResolve(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                currentState = 0;
                machine.state = 0;
                machine.awaiter = resolveAwaiter;
                machine.builder.AwaitUnsafeOnCompleted(ref resolveAwaiter, ref machine);
                exit = 43;
                target = 35;
            }

            /// <summary>
            /// Error exit: stores the exception, marks -2 and faults the task. Leaves with the same
            /// exit 43 and target 35 pair as the await steps.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                caught = error;
                machine.state = -2;
                machine.builder.SetException(caught);
                exit = 43;
                target = 35;
            }

            /// <summary>
            /// Leaves with exit 41, the exit Complete also takes.
            /// </summary>
            private static void LeaveToComplete(ref int next, ref int exit, ref int target, Exception error, ref int currentState, ref object scratch, ref string projectXml, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<ResolvedPackage>> resolveAwaiter, ref IReadOnlyList<ResolvedPackage> packages, ref Exception lookupFailure, ref string lookupMessage, ref PackageResolutionException lookupError, ref Exception resolveFailure, ref string resolveMessage, ref PackageResolutionException assemblyError, ref Exception directoryFailure, ref string directoryMessage, ref HintPathResolutionException directoryError, ref Exception otherFailure, ref Exception caught, ref RestoreStateMachine machine)
            {
                exit = 41;
            }

            /// <summary>
            /// Calls InitializeStepTable once for this struct type, as part of static
            /// initialization.
            /// </summary>
            static RestoreStateMachine() => InitializeStepTable();
        }
    }
}
