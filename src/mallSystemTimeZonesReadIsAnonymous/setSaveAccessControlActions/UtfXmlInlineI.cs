/*
 * Runs an asynchronous routine with no result value that can await a list of ResolvedPackage at
 * three separate points, numbered 0, 1 and 2 in the state field.
 * MVIDEnumAssemblyInstallReferenceFlags seeds the state with -1 and starts the builder. Each
 * static method is one step: it either writes the next step number into state or sets exit and
 * exitTarget to leave. The parameter list covers package-resolution, hint-path and general
 * exceptions. A caught error faults the task, and reaching the end completes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using getCultureThrowExceptionForHR = GhostWriter.Packages.ResolvedPackage;
using getWorkingSetgetIsSystem = GhostWriter.Packages.PackageResolutionException;
using InheritanceDemandTasks = GhostWriter.Packages.PackageResolutionException;
using getDynamicMethodAbbreviatedMonthNames = GhostWriter.Build.HintPathResolutionException;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    internal static partial class elemdescFuncgetRevision
    {
        [StructLayout(LayoutKind.Auto)]
        private partial struct UtfXmlInlineI : IAsyncStateMachine
        {
            /// <summary>
            /// Builder state. It is -1 while running, 0, 1 or 2 while suspended at the matching
            /// await, and -2 once the task has been completed or faulted.
            /// </summary>
            public int VisualizerObjectSourceTypeNameRootScope;
            /// <summary>
            /// Builder of the non-generic Task handed back by
            /// MVIDEnumAssemblyInstallReferenceFlags.
            /// </summary>
            public AsyncTaskMethodBuilder BodyNamePlay;
            /// <summary>
            /// Awaiter shared by all three await points; only one can be pending at a time, so one
            /// field serves all of them.
            /// </summary>
            private TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> GetObjectParameterType;
            private static nint[] ChildrenSizeArray;

            private static void IDLFLAGNONEaddEventSourceCreated(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Goes to step 21.
                state = 21;
            }

            private static void SiteIdentityPermissionAttributeAssemblyFullName(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Entry step for every call: it copies the builder state into currentState and
                // starts the chain at step 1.
                currentState = ctx.VisualizerObjectSourceTypeNameRootScope;
                state = 1;
            }

            private static void IReflectableTypeRegistryOptions(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Leaves with exit 42 and target 34.
                exit = 42;
                exitTarget = 34;
            }

            private static void CreateKeyExchangegetBootstrapContext(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Step 5 for any non-zero currentState, step 7 when it is 0, the first await
                // point.
                state = currentState != 0 ? 5 : 7;
            }

            private static void DaytimeDurationVARKIND(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Goes to step 4.
                state = 4;
            }

            private static void setEmbeddedDefaultCategory(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Failure step: keeps the exception, marks the machine finished and faults the
                // task with the original exception, so callers see the real cause.
                error = ex;
                ctx.VisualizerObjectSourceTypeNameRootScope = -2;
                ctx.BodyNamePlay.SetException(error);

                // Leaves with exit 42 and target 35, the same pair the suspend steps use.
                exit = 42;
                exitTarget = 35;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
            /// requires. It takes no part in the step chain.
            /// </summary>
            private static void NotifyOfCrossThreadDependencyTOKENSTATISTICS(ref int state, ref int exit, ref int exitTarget, ref UtfXmlInlineI stateMachine, IAsyncStateMachine param2)
            {
                stateMachine.BodyNamePlay.SetStateMachine(param2);
                exit = 0;
            }

            private static void IgnoreVisibilitygetProgIdRedirectionSection(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Exit 40, the same code the success step uses after SetResult.
                exit = 40;
            }

            private static void getReadTimeoutTopLevelAssemblyTypeResolver(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Suspends at await point 2. The state is recorded before registering so that a
                // resume on another thread reads the right point. The awaiter is then saved in the
                // field for the resume step to take back.
                currentState = ctx.VisualizerObjectSourceTypeNameRootScope = 2;
                ctx.GetObjectParameterType = awaiter;

                ctx.BodyNamePlay.AwaitUnsafeOnCompleted(ref awaiter, ref ctx);

                // Leaves with exit 42 and target 35 while the awaited list is still pending.
                exit = 42;
                exitTarget = 35;
            }

            private static void TargetTypeGetAssemblyName(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Suspends at await point 1. The order is the same as for point 2: record the
                // state, save the awaiter, register the continuation.
                currentState = ctx.VisualizerObjectSourceTypeNameRootScope = 1;
                ctx.GetObjectParameterType = awaiter;

                ctx.BodyNamePlay.AwaitUnsafeOnCompleted(ref awaiter, ref ctx);

                // Leaves with exit 42 and target 35.
                exit = 42;
                exitTarget = 35;
            }

            private static void NestedFamANDAssemReflectionContext(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // currentState 1 means the machine is resuming from await point 1 and goes to step
                // 15; any other value goes to step 13.
                state = currentState == 1 ? 15 : 13;
            }

            private static void UTFMarshalergetDeclaredNestedTypesd(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Suspends at await point 0, the first of the three waits.
                currentState = ctx.VisualizerObjectSourceTypeNameRootScope = 0;
                ctx.GetObjectParameterType = awaiter;

                ctx.BodyNamePlay.AwaitUnsafeOnCompleted(ref awaiter, ref ctx);

                // Leaves with exit 42 and target 35.
                exit = 42;
                exitTarget = 35;
            }

            private static void CMSASSEMBLYREFERENCEFLAGISPLATFORMNodeKeyValueCollection(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Goes to step 12.
                state = 12;
            }

            private static void StaticMethodOnlyFixupHolderList(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // currentState 2 means the machine is resuming from await point 2 and goes to step
                // 24; any other value goes to step 22.
                state = currentState == 2 ? 24 : 22;
            }

            private static void setSizesetApplicationTrust(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Resume jump table. The unsigned cast maps -1 (fresh start) and any other
                // out-of-range value to 3, so the steps are 36, 37 or 38 for points 0 to 2 and 39
                // otherwise. For example, currentState 1 goes to 37, and -1 becomes 4294967295u,
                // which is above 2, so it goes to 39.
                var slot = currentState;
                state = ((uint)slot > 2u ? 3 : slot) + 36;
            }

            private static void ServicePackDynamicBase(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref object boxed, ref string text, ref CancellationToken cancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> awaiter, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception readError, ref string pathText, ref getWorkingSetgetIsSystem settings, ref Exception settingsError, ref string sourceText, ref InheritanceDemandTasks unresolvedError, ref Exception resolveError, ref string detail, ref getDynamicMethodAbbreviatedMonthNames scriptInfo, ref Exception innerError, ref Exception error, ref UtfXmlInlineI ctx)
            {
                // Success step: marks the machine finished before completing the task, so a
                // continuation that runs inline sees the final state.
                ctx.VisualizerObjectSourceTypeNameRootScope = -2;
                ctx.BodyNamePlay.SetResult();

                exit = 40;
            }

            /// <summary>
            /// Static constructor; it calls EventOpcodeUInt before this struct is first used.
            /// </summary>
            static UtfXmlInlineI() => elemdescFuncgetRevision.EventOpcodeUInt();
        }
    }
}
