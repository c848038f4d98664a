/*
 * Drives a parameterless asynchronous operation that GetMethodFromHandlegetDays creates and
 * starts. It can suspend at three await points numbered 0, 1 and 2, each awaiting a task that
 * yields a list of ResolvedPackage entries. The steps share the machine struct and a set of ref
 * locals, and the Task ends through SetResult or SetException after the state field is set to -2.
 * The step signatures also carry slots for PackageResolutionException and
 * HintPathResolutionException values under their alias names.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using IdentityEntry = GhostWriter.Packages.ResolvedPackage;
using Overlapped = GhostWriter.Packages.PackageResolutionException;
using DeploymentError = GhostWriter.Packages.PackageResolutionException;
using ContextFrame = GhostWriter.Build.HintPathResolutionException;
namespace GhostWriter.Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback
{
    internal static partial class ForegroundColorVARPERINSTANCE
    {
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct semaphoreLockTaskVTERROR : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// State of this machine. It is -1 when started by GetMethodFromHandlegetDays, 0, 1 or
            /// 2 while suspended at the matching await, and -2 once the Task has a result or
            /// exception.
            /// </summary>
            public int GetDeserializedTimeZoneInfoFAppObject;
            /// <summary>
            /// Builder behind the Task returned by GetMethodFromHandlegetDays. Every suspension and
            /// completion goes through it.
            /// </summary>
            public global::System.Runtime.CompilerServices.AsyncTaskMethodBuilder FallbackBufferCreateLink;
            /// <summary>
            /// Holds the pending awaiter across a suspension. All three await points store into
            /// this one field, which works because they await the same result type and only one is
            /// pending at a time.
            /// </summary>
            private global::System.Runtime.CompilerServices.TaskAwaiter<global::System.Collections.Generic.IReadOnlyList<IdentityEntry>> CompatibilityFlagNumberBuffer;
            private static global::System.IntPtr[] AltAddOrUpdate;

            /// <summary>
            /// Copies the stored state field into the local currentState at entry, so later steps
            /// branch on the value the machine was resumed with, and then writes 1 to state.
            /// </summary>
            private static void IsNestedPublicsUseRandomizedStringHashing(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                currentState = machine.GetDeserializedTimeZoneInfoFAppObject;
                state = 1;
            }

            /// <summary>
            /// currentState 1 writes 1 * 2 + 13 = 15, and any other value writes 13.
            /// </summary>
            private static void NumberListCodesDateTimeConstantAttribute(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                int target = (currentState == 1 ? 1 : 0) * 2 + 13;
                state = target;
            }

            /// <summary>
            /// Fails the Task. The caught exception goes to SetException after the state field
            /// becomes -2, and next becomes 44 and resume 35.
            /// </summary>
            private static void GetInteropFieldTypeAndNameFromXmlAttributePlatformNotSupportedException(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                error = exception;
                machine.GetDeserializedTimeZoneInfoFAppObject = -2;
                machine.FallbackBufferCreateLink.SetException(error);
                next = 44;
                resume = 35;
            }

            /// <summary>
            /// Suspends at await point 2. The state field becomes 2 and the awaiter is copied into
            /// CompatibilityFlagNumberBuffer before AwaitUnsafeOnCompleted, because the resumed
            /// machine can read it back only from there.
            /// </summary>
            private static void setPositionPromiseTask(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                currentState = 2;
                machine.GetDeserializedTimeZoneInfoFAppObject = 2;
                machine.CompatibilityFlagNumberBuffer = awaiter;
                machine.FallbackBufferCreateLink.AwaitUnsafeOnCompleted(ref awaiter,
                    ref machine);
                next = 44;
                resume = 35;
            }

            /// <summary>
            /// Only writes 12 to state.
            /// </summary>
            private static void ExceptionResourceAsyncCausalityStatus(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                state = 12;
            }

            /// <summary>
            /// Completes the Task successfully after the state field becomes -2, and writes 41 to
            /// next.
            /// </summary>
            private static void GetLengthgetLegalBlockSizes(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                machine.GetDeserializedTimeZoneInfoFAppObject = -2;
                machine.FallbackBufferCreateLink.SetResult();
                next = 41;
            }

            /// <summary>
            /// Suspends at await point 1, with the same field handling as setPositionPromiseTask
            /// but state 1.
            /// </summary>
            private static void DirectoryExistsRemoveEtwSession(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                currentState = 1;
                machine.GetDeserializedTimeZoneInfoFAppObject = 1;
                machine.CompatibilityFlagNumberBuffer = awaiter;
                machine.FallbackBufferCreateLink.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                next = 44;
                resume = 35;
            }

            /// <summary>
            /// Writes 44 to next and 34 to resume.
            /// </summary>
            private static void SynchronizationLockExceptionMonthDatesep(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                next = 44;
                resume = 34;
            }

            /// <summary>
            /// Only writes 41 to next.
            /// </summary>
            private static void EnforceJapaneseEraYearRangesCleanupWorkList(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                next = 41;
            }

            /// <summary>
            /// Maps the entry state to a resume point. For 0, 1 and 2 the product term is 0, giving
            /// 36, 37 and 38. For -1, (uint)-1 exceeds 2, so the result is -1 - (-4) + 36 = 39.
            /// </summary>
            private static void AppendTextgetInvariantCulture(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                int target = currentState;
                target = target - (target - 3) * ((uint)target > 2u ? 1 : 0) + 36;
                state = target;
            }

            /// <summary>
            /// Suspends at await point 0, with the same field handling as the other suspension
            /// steps but state 0.
            /// </summary>
            private static void SegmentgetProcessorArchitecture(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                currentState = 0;
                machine.GetDeserializedTimeZoneInfoFAppObject = 0;
                machine.CompatibilityFlagNumberBuffer = awaiter;
                machine.FallbackBufferCreateLink.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                next = 44;
                resume = 35;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
            /// requires, and writes 0 to next.
            /// </summary>
            private static void AppendStringStindR(ref int state, ref int next, ref int resume,
            ref semaphoreLockTaskVTERROR machine, IAsyncStateMachine stateMachine)
            {
                machine.FallbackBufferCreateLink.SetStateMachine(stateMachine);
                next = 0;
            }

            /// <summary>
            /// Only writes 4 to state.
            /// </summary>
            private static void KeyContainerNameGetResourceStringUserData(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                state = 4;
            }

            /// <summary>
            /// currentState other than 0 writes 0 * 2 + 5 = 5, and exactly 0 writes 7.
            /// </summary>
            private static void SXConvertTime(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                int branch;
                if (currentState != 0)
                    branch = 0;
                else
                {
                    branch = 1;
                }
                int target = branch * 2 + 5;
                state = target;
            }

            /// <summary>
            /// currentState 2 writes 1 * 2 + 22 = 24, and any other value writes 22.
            /// </summary>
            private static void IChannelReceiverHookGetGenericTypeDefinition(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                int target = (currentState == 2 ? 1 : 0) * 2 + 22;
                state = target;
            }

            /// <summary>
            /// Only writes 21 to state.
            /// </summary>
            private static void getCryptoKeyRightsaddReflectionOnlyNamespaceResolve(ref int state, ref int next, ref int resume, Exception exception, ref int currentState,
            ref object boxed, ref string text, ref CancellationToken cancellationToken,
            ref TaskAwaiter<IReadOnlyList<IdentityEntry>> awaiter, ref IReadOnlyList<IdentityEntry> result,
            ref Exception firstError, ref string firstMessage, ref Overlapped overlapped, ref Exception secondError, ref string secondMessage,
            ref DeploymentError deploymentError, ref Exception thirdError, ref string thirdMessage, ref ContextFrame frame,
            ref Exception caught, ref Exception error, ref semaphoreLockTaskVTERROR machine)
            {
                state = 21;
            }

            /// <summary>
            /// Runs FieldTypeSetAttribute once, before the struct's static members are first used.
            /// </summary>
            static semaphoreLockTaskVTERROR() => FieldTypeSetAttribute();
        }
    }
}
