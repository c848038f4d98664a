/*
 * Implements IAsyncStateMachine for an async operation whose task has no result value;
 * NetClientDll creates its builder, marks it -1 and starts it. The body has three await points,
 * numbered 0, 1 and 2 in IsUppergetInformationalVersion. Each point waits on a task that yields a
 * list of ResolvedPackage, and all of them share one parked-awaiter field. Suspension always
 * follows the same pattern: record the number, park the awaiter, register with the builder, and
 * leave with exit 44 and resume 35. On resume, CopyToAsyncSetLocalSymInfo loads the number, and
 * ParamArrayAttributegetEscapedCodeBase routes 0, 1 and 2 to separate continuations. The step
 * signatures also carry slots for text, a token, the list result and caught
 * PackageResolutionException, HintPathResolutionException and Exception values with their
 * messages.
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
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Security.Cryptography;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Runtime.InteropServices;
using setSignedFilesetNIname = GhostWriter.Packages.ResolvedPackage;
namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    internal static partial class getActivationDataDigestMethod
    {
        #region Nested type: DisableSearchDSCompletionNotification
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct DisableSearchDSCompletionNotification : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Await position: -1 while running, 0, 1 or 2 while suspended at the matching await,
            /// and -2 after SetResult or SetException.
            /// </summary>
            public System.Int32 IsUppergetInformationalVersion;
            /// <summary>
            /// Non-generic builder, so the task can only report completion or failure. SetResult is
            /// called with no value.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder HashElementTransformMetadatagetClaimsd;
            /// <summary>
            /// One slot serves all three awaits. This works because only one await is pending at a
            /// time, and the position number tells the resume step which continuation to take.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> IsAppEarlierThanWindowsPhoneCaseInsensitiveComparer;
            #pragma warning disable
            private static System.IntPtr[] LdindUReturnValueInArray;
            #pragma warning restore

            static DisableSearchDSCompletionNotification() => ParameterBuilderTokenAppContainerSid();

            private static void PrimaryInteropAssemblyISTOREENUMASSEMBLIESFLAGS(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                // Only moves on to step 12.
                state = 12;
            }

            private static void SetRootObjectGetDrives(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                // A nonzero currentState gives 0*2+5 = 5. Exactly 0 (resuming at the first await)
                // gives 1*2+5 = 7.
                state = ((currentState != 0) ? 0 : 1) * 2 + 5;
            }

            /// <summary>
            /// Failure completion. The caught error is copied into exception, the position becomes
            /// -2 and the task is faulted, so whoever awaits it gets this exception.
            /// </summary>
            private static void GetMemberPadLeft(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                System.Exception value = error;
                exception = value;
                machine.IsUppergetInformationalVersion = -2;
                // SetException records the error on the task rather than throwing it here. This
                // step returns normally with exit 44 and resume 35, the same pair the suspension
                // steps use.
                machine.HashElementTransformMetadatagetClaimsd.SetException(exception);
                exit = 44;
                resume = 35;
            }

            /// <summary>
            /// Suspends at await point 2. The local and the field both get 2, so the resume
            /// dispatch later reads 2 and picks that point's continuation.
            /// </summary>
            private static void PoprefpopipoprStrongNameSignatureGenerationEx(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                currentState = 2;
                machine.IsUppergetInformationalVersion = 2;
                // The awaiter must be parked before AwaitUnsafeOnCompleted, because the
                // continuation may run as soon as it is registered.
                machine.IsAppEarlierThanWindowsPhoneCaseInsensitiveComparer = awaiter;
                // Awaiter and machine go by ref so the builder works on the stored values rather
                // than copies.
                machine.HashElementTransformMetadatagetClaimsd.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                resume = 35;
            }

            private static void StrongNameSignatureSizeArrayListDebugView(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                // Same exit code as the suspension steps (44) but resume 34 instead of 35.
                exit = 44;
                resume = 34;
            }

            private static void CopyToAsyncSetLocalSymInfo(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                // Loads the saved await position into currentState before any dispatch step tests
                // it.
                currentState = machine.IsUppergetInformationalVersion;
                state = 1;
            }

            private static void setVariantTypeBind(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                // Position 1 gives 1*2+13 = 15, and any other value gives 13.
                state = ((currentState == 1) ? 1 : 0) * 2 + 13;
            }

            /// <summary>
            /// Only moves on to step 21.
            /// </summary>
            private static void LocalDataStoreSlotgetNextActivator(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine) => state = 21;

            private static void ParamArrayAttributegetEscapedCodeBase(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                // Resume dispatch on the saved position.
                int index = currentState;
                // For 0, 1 or 2 the cast to uint is at most 2, so state becomes index+36: 36, 37
                // or 38. For -1 or anything above 2 the cast exceeds 2, and index-(index-3)+36 =
                // 39. For example, -1 gives -1-(-4)+36 = 39.
                state = index - (index - 3) * ((uint)index > 2u ? 1 : 0) + 36;
            }

            /// <summary>
            /// Suspends at await point 0 with the same pattern as the other two points. Only the
            /// number 0 distinguishes it on resume.
            /// </summary>
            private static void TypeIdClearShadowCopyPath(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                currentState = 0;
                machine.IsUppergetInformationalVersion = 0;
                machine.IsAppEarlierThanWindowsPhoneCaseInsensitiveComparer = awaiter;
                machine.HashElementTransformMetadatagetClaimsd.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                resume = 35;
            }

            private static void ResolveEventArgsExceptionFromErrorCode(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                // Exit 40 with no resume value, the same exit the success step uses.
                exit = 40;
            }

            /// <summary>
            /// Only moves on to step 4.
            /// </summary>
            private static void GetMonthToShortDateString(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine) => state = 4;

            /// <summary>
            /// Success completion. The position becomes -2 before SetResult, so the machine already
            /// counts as finished when the task completes.
            /// </summary>
            private static void StlocSInheritanceFlags(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                machine.IsUppergetInformationalVersion = -2;
                machine.HashElementTransformMetadatagetClaimsd.SetResult();
                exit = 40;
            }

            /// <summary>
            /// Suspends at await point 1. Both copies of the position get 1, and the shared awaiter
            /// slot is reused.
            /// </summary>
            private static void UseDllDirectoryForDependenciesassemblyName(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                currentState = 1;
                machine.IsUppergetInformationalVersion = 1;
                machine.IsAppEarlierThanWindowsPhoneCaseInsensitiveComparer = awaiter;
                machine.HashElementTransformMetadatagetClaimsd.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 44;
                resume = 35;
            }

            private static void POLICYTRUSTADMINVolatileRead(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Object scratch, ref System.String text, ref System.Threading.CancellationToken cancellationToken, ref System.Runtime.CompilerServices.TaskAwaiter<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> awaiter, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception firstCaught, ref System.String firstMessage, ref GhostWriter.Packages.PackageResolutionException firstError, ref System.Exception secondCaught, ref System.String secondMessage, ref GhostWriter.Packages.PackageResolutionException secondError, ref System.Exception thirdCaught, ref System.String thirdMessage, ref GhostWriter.Build.HintPathResolutionException thirdError, ref System.Exception fourthCaught, ref System.Exception exception, ref DisableSearchDSCompletionNotification machine)
            {
                // Position 2 gives 1*2+22 = 24, and any other value gives 22.
                state = ((currentState == 2) ? 1 : 0) * 2 + 22;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine forwarding to the builder. The step sets exit 0
            /// and changes nothing else.
            /// </summary>
            private static void getTreatControlCAsInputMETHODSTOSKIP(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, ref DisableSearchDSCompletionNotification machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                machine.HashElementTransformMetadatagetClaimsd.SetStateMachine(stateMachine);
                exit = 0;
            }
        }
        #endregion Nested type: DisableSearchDSCompletionNotification
    }
}
