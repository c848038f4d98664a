/*
 * Runs one asynchronous resolve pass over a project's XML and completes its task with one
 * ResolvedPackage per key/value pair it manages to resolve. IdentitiesgetSpecialKey seeds the
 * fields and starts the builder, and each static method below is one step. A step gets the locals
 * by ref and either writes the next step number into state or sets exit and exitTarget to leave.
 * The first step parses the XML, fixes the framework and opens an enumerator over the pairs. Each
 * pair is then resolved through DefineInitializedDataIMoniker, either at once or after awaiting
 * the task from OSVersionFloat, and an empty result can end in a PackageResolutionException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using getCultureThrowExceptionForHR = GhostWriter.Packages.ResolvedPackage;
using InheritanceDemandTasks = GhostWriter.Packages.PackageResolutionException;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    internal static partial class elemdescFuncgetRevision
    {
        [StructLayout(LayoutKind.Auto)]
        private partial struct AccessControlModificationCreateDefaultTypeInfo : IAsyncStateMachine
        {
            /// <summary>
            /// Builder state. It is -1 while a step runs, 0 while suspended on the OSVersionFloat
            /// awaiter, and -2 once the task has been completed or faulted. InstancesFrameCount
            /// copies it into currentState on each entry so the branch steps can tell a fresh start
            /// from a resume.
            /// </summary>
            public int IetfLanguageTagCovariant;
            /// <summary>
            /// Builder that owns the Task handed back to the caller. It receives SetResult with the
            /// collected list, SetException with a caught error, or AwaitUnsafeOnCompleted when the
            /// machine suspends.
            /// </summary>
            public AsyncTaskMethodBuilder<IReadOnlyList<getCultureThrowExceptionForHR>> ConfigEventsLeftToRightIsolate;
            /// <summary>
            /// Raw project XML from the caller. The first step passes it to XDocument.Parse, so
            /// malformed markup fails there, before any pair is enumerated.
            /// </summary>
            public string addCancelKeyPressFormatProvider;
            /// <summary>
            /// Framework supplied by the caller. When it is null, the first step reads a framework
            /// out of the parsed document instead.
            /// </summary>
            public string ObjectWithMapFromXmlString;
            /// <summary>
            /// Package source string, passed unchanged to OSVersionFloat for pairs that must be
            /// fetched before they resolve.
            /// </summary>
            public string DeleteSubKeyTreeIsAutoClass;
            /// <summary>
            /// Cancellation token from the caller, forwarded to OSVersionFloat. It is not checked
            /// between pairs.
            /// </summary>
            public CancellationToken IHashCodeProviderTrySetResult;
            /// <summary>
            /// Packages root taken from MapNameToOIDPropertyInfo in the first step. Every per-pair
            /// check and resolve call receives it, and it is set to null on both completion paths.
            /// </summary>
            private string getPermissionSetGetParamDefProps;
            /// <summary>
            /// Framework in effect for the whole run: the caller's value or the one read from the
            /// document. It is passed to every resolve call and to the exception built for an
            /// unresolved pair.
            /// </summary>
            private string ControlDomainPolicyIVector;
            /// <summary>
            /// Accumulates the ResolvedPackage objects, one per pair that reached the add step, in
            /// enumeration order. At the end it is handed out through the references local.
            /// </summary>
            private List<getCultureThrowExceptionForHR> EnsureSufficientExecutionStackFormatDecimal;
            /// <summary>
            /// Enumerator over the pairs. It lives in a field because a suspension in the middle of
            /// the loop must not lose its position. It is nulled when the loop ends, and a null
            /// check on it decides whether disposal runs.
            /// </summary>
            private IEnumerator<(string? key, string? value)> getRemoveMethodgetWindows;
            /// <summary>
            /// Key of the pair being processed. It is copied into a field so that it survives an
            /// await, and it is cleared after the pair is added.
            /// </summary>
            private string ProvideAssemblyEvidenceAddSentinel;
            /// <summary>
            /// Value of the pair being processed. It has the same lifetime as the key field above.
            /// </summary>
            private string StaticIndexRangePartitionerForArrayFullName;
            /// <summary>
            /// Awaiter for the download task, kept here only while suspended. The resume step reads
            /// it back and resets it to default so that the stored task is released.
            /// </summary>
            private TaskAwaiter EmptyHebrewNumberParsingState;
            private static nint[] DangerousGetRawExecutionContextgetWebName;

            /// <summary>
            /// First step: store the packages root, parse the XML and pick the framework; the
            /// caller's value wins over the document's. With targetFramework "net8.0" the document
            /// is never consulted for a framework, while with null it is. After that the step
            /// extracts the pair list, creates an empty result list and opens the enumerator before
            /// going to step 4. GetEnumerator does not advance, so nothing is read from Current in
            /// this step.
            /// </summary>
            private static void GetAbbreviatedMonthNameAptca(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                ctx.getPermissionSetGetParamDefProps = elemdescFuncgetRevision.MapNameToOIDPropertyInfo();
                var xDoc = XDocument.Parse(ctx.addCancelKeyPressFormatProvider);
                xmlDoc = xDoc;
                ctx.ControlDomainPolicyIVector = ctx.ObjectWithMapFromXmlString ?? elemdescFuncgetRevision.TXTSgetServicePackMajor(xmlDoc);
                includedFiles = elemdescFuncgetRevision.ChineseLunisolarCalendarHexInt(xmlDoc);
                ctx.EnsureSufficientExecutionStackFormatDecimal = new List<getCultureThrowExceptionForHR>();
                ctx.getRemoveMethodgetWindows = includedFiles.GetEnumerator();
                state = 4;
            }

            private static void ChangeWrapperHandleStrengthGetInteropFieldTypeAndNameFromXmlAttribute(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Records the pair together with the files that resolved for it. The resolved list
                // is stored in the ResolvedPackage as returned, so a pair whose resolve call
                // returned entries is kept with all of them.
                ctx.EnsureSufficientExecutionStackFormatDecimal.Add(new getCultureThrowExceptionForHR(ctx.ProvideAssemblyEvidenceAddSentinel, ctx.StaticIndexRangePartitionerForArrayFullName, resolved));

                // Clears the key and value before moving on, so a pair that fails later can never
                // be reported with the previous pair's names.
                ctx.ProvideAssemblyEvidenceAddSentinel = null;
                ctx.StaticIndexRangePartitionerForArrayFullName = null;

                // Advances to the next pair: step 6 reads it when one exists, and step 15 leaves
                // the loop once the pairs are exhausted.
                state = ctx.getRemoveMethodgetWindows.MoveNext() ? 6 : 15;
            }

            private static void ScrollLockOnSynchronizationLockException(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Nulls the enumerator field once the loop is over, so a later null check on this
                // field treats the loop as finished.
                ctx.getRemoveMethodgetWindows = null;
                // Publishes the accumulated list through the references local so the completion
                // step can pass it to SetResult.
                references = ctx.EnsureSufficientExecutionStackFormatDecimal;

                // Leaves through exit 28 with target 22, the same exit code the other leaving
                // steps use, with its own target.
                exit = 28;
                exitTarget = 22;
            }

            private static void getTargetTypeNameContinuationResultTaskFromResultTask(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo f)
            {
                // Failure step: keeps the caught exception and marks the machine finished with -2.
                // It drops the root, framework and partial list so they are not held by the
                // faulted machine, then faults the task with the original exception.
                error = ex;
                f.IetfLanguageTagCovariant = -2;
                f.getPermissionSetGetParamDefProps = null;
                f.ControlDomainPolicyIVector = null;
                f.EnsureSufficientExecutionStackFormatDecimal = null;
                f.ConfigEventsLeftToRightIsolate.SetException(error);

                // Leaves with exit 28 and target 23, the same pair the suspend step uses, since in
                // both cases the current call ends without a result.
                exit = 28;
                exitTarget = 23;
            }

            private static void GetResourceStringUserDatagetView(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Copies the current tuple into the key and value fields. The locals do not
                // survive a suspension, so the fields are what the resolve, download and add steps
                // read.
                current = ctx.getRemoveMethodgetWindows.Current;
                ctx.ProvideAssemblyEvidenceAddSentinel = current.key;
                ctx.StaticIndexRangePartitionerForArrayFullName = current.value;
                // Chooses the route for this pair. When InsertLineBreaksFormattableString accepts
                // the key, value and packages root, the pair goes to step 11; otherwise it goes to
                // step 7. Either route ends in the same resolve call.
                state = elemdescFuncgetRevision.InsertLineBreaksFormattableString(ctx.ProvideAssemblyEvidenceAddSentinel, ctx.StaticIndexRangePartitionerForArrayFullName, ctx.getPermissionSetGetParamDefProps) ? 11 : 7;
            }

            private static void PageDownMaxSupportedDateTime(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Returns to step 4 without touching the enumerator.
                state = 4;
            }

            private static void LocalAuthorityDetachable(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Same advance as in the add step: step 6 for another pair, step 15 when none
                // remain.
                state = ctx.getRemoveMethodgetWindows.MoveNext() ? 6 : 15;
            }

            private static void RethrowExtraInfo(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Resolves the pair against the packages root and framework, and the out list
                // receives the names that could not be matched. An empty resolved list sends the
                // pair to step 12 and anything else to step 13, so one matched entry is enough to
                // take the non-empty branch.
                resolved = elemdescFuncgetRevision.DefineInitializedDataIMoniker(ctx.ProvideAssemblyEvidenceAddSentinel, ctx.StaticIndexRangePartitionerForArrayFullName, ctx.getPermissionSetGetParamDefProps, ctx.ControlDomainPolicyIVector, out unresolved);

                state = resolved.Count == 0 ? 12 : 13;
            }

            private static void removeEventWrittenGetNestedType(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Resume after the download await. The awaiter is taken back out of its field and
                // the field is cleared, and the state goes back to -1 before GetResult. A faulted
                // or cancelled download task rethrows here, so the resolve below only runs after a
                // successful fetch.
                nextStep = ctx.EmptyHebrewNumberParsingState;
                ctx.EmptyHebrewNumberParsingState = default;
                currentState = ctx.IetfLanguageTagCovariant = -1;
                nextStep.GetResult();

                // Resolves again now that the fetch has finished, with the same arguments as the
                // direct route.
                resolved = elemdescFuncgetRevision.DefineInitializedDataIMoniker(ctx.ProvideAssemblyEvidenceAddSentinel, ctx.StaticIndexRangePartitionerForArrayFullName, ctx.getPermissionSetGetParamDefProps, ctx.ControlDomainPolicyIVector, out unresolved);

                // Uses the same empty-or-not split as the direct route, so both routes end the
                // same way.
                state = resolved.Count == 0 ? 12 : 13;
            }

            private static void setIsReadOnlyRemUn(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // A negative currentState means the machine is not suspended, so the cleanup
                // branch goes to step 17. Otherwise it goes to step 19 and leaves the enumerator
                // alone while an await is pending.
                state = currentState < 0 ? 17 : 19;
            }

            private static void WIConfigurationFileValue(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Goes straight to step 14.
                state = 14;
            }

            private static void MessageDictionaryEnumeratorPropagateOutParameters(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Path for a download task that had already completed, so no suspension happened
                // and the local awaiter is still valid. GetResult still rethrows if that task
                // failed.
                nextStep.GetResult();

                // Resolves the pair after the synchronous fetch, exactly as the resumed path does.
                resolved = elemdescFuncgetRevision.DefineInitializedDataIMoniker(ctx.ProvideAssemblyEvidenceAddSentinel, ctx.StaticIndexRangePartitionerForArrayFullName, ctx.getPermissionSetGetParamDefProps, ctx.ControlDomainPolicyIVector, out unresolved);

                // Uses the same empty-or-not split.
                state = resolved.Count == 0 ? 12 : 13;
            }

            private static void StrongNameHashSizeConcurrentSetItem(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Success step: marks the machine finished and clears the fields. Then it
                // completes the task with the list of ResolvedPackage objects, which is empty when
                // no pair was added.
                ctx.IetfLanguageTagCovariant = -2;
                ctx.getPermissionSetGetParamDefProps = null;
                ctx.ControlDomainPolicyIVector = null;
                ctx.EnsureSufficientExecutionStackFormatDecimal = null;
                ctx.ConfigEventsLeftToRightIsolate.SetResult(references);
                // Exit 24 ends the run after the result has been set.
                exit = 24;
            }

            private static void TodayXmlNamespace(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo g)
            {
                // Disposes the pair enumerator; this step is reached only after a non-null check
                // on the field.
                g.getRemoveMethodgetWindows.Dispose();

                // Exit 27 after the disposal.
                exit = 27;
            }

            private static void MemberPrimitiveTypedIEnumSTORECATEGORYSUBCATEGORY(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // currentState 0 means the machine is resuming from the download await and goes to
                // step 5. Any other value, including -1 on a fresh start, goes to step 9.
                state = currentState != 0 ? 5 : 9;
            }

            private static void ByteTypeInfoSafeCertContextHandle(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Leaves with exit 24 and no other change.
                exit = 24;
            }

            private static void SetNativeFunctionStaticIndexRangePartition(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Leaves with exit 27 and no other change.
                exit = 27;
            }

            private static void IServerResponseChannelSinkStackEnterprisePolicyLevel(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Suspend step. It records state 0 first so that the resume branch knows which
                // await to continue, and saves the awaiter in the field. The builder then
                // registers the continuation; with a struct machine the builder may box it on the
                // first await, which is why everything that must survive has to live in fields.
                currentState = ctx.IetfLanguageTagCovariant = 0;
                ctx.EmptyHebrewNumberParsingState = nextStep;

                ctx.ConfigEventsLeftToRightIsolate.AwaitUnsafeOnCompleted(ref nextStep, ref ctx);

                // Leaves with exit 28 and target 23, so the current call returns while the
                // download is still pending.
                exit = 28;
                exitTarget = 23;
            }

            private static void InternalDecoderBestFitFallbackBuffergetBinder(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Raised for a pair that resolved nothing. It carries the pair's key and value,
                // the framework and the unresolved names, so the error can say what was missing.
                throw new InheritanceDemandTasks(ctx.ProvideAssemblyEvidenceAddSentinel, ctx.StaticIndexRangePartitionerForArrayFullName, ctx.ControlDomainPolicyIVector, unresolved);
            }

            private static void InstancesFrameCount(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Entry step for every call: it copies the builder state into currentState and
                // starts the chain at step 1.
                currentState = ctx.IetfLanguageTagCovariant;
                state = 1;
            }

            private static void MatchInstantiationArgs(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Leaves with exit 28 and target 20.
                exit = 28;
                exitTarget = 20;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
            /// requires. It takes no part in the step chain.
            /// </summary>
            private static void EndOfStreamPolicyManager(ref int state, ref int exit, ref int exitTarget, ref AccessControlModificationCreateDefaultTypeInfo stateMachine, IAsyncStateMachine param2)
            {
                stateMachine.ConfigEventsLeftToRightIsolate.SetStateMachine(param2);
                exit = 0;
            }

            private static void HasExtensionApplicationIsolationByRoamingUser(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                // Splits on currentState: step 2 for any non-zero value, step 3 when it is 0.
                state = currentState != 0 ? 2 : 3;
            }

            private static void IsNestedPublicbodyWithState(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo g)
            {
                // Starts the download for this pair from the key, value, packages root, source and
                // token. If the task has already completed it goes to step 10, where GetResult
                // runs without suspending; otherwise step 8 suspends.
                nextStep = elemdescFuncgetRevision.OSVersionFloat(g.ProvideAssemblyEvidenceAddSentinel, g.StaticIndexRangePartitionerForArrayFullName, g.getPermissionSetGetParamDefProps, g.DeleteSubKeyTreeIsAutoClass, g.IHashCodeProviderTrySetResult).GetAwaiter();

                // Checking IsCompleted first avoids the cost of a suspension for work that
                // finished synchronously.
                state = nextStep.IsCompleted ? 10 : 8;
            }

            private static void GetTypeFromProgIDMembershipCondition(ref int state, ref int exit, ref int exitTarget, Exception ex, ref int currentState, ref XDocument xmlDoc, ref IReadOnlyList<(string? key, string? value)> includedFiles, ref (string? key, string? value) current, ref TaskAwaiter nextStep, ref IReadOnlyList<string> unresolved, ref IReadOnlyList<string> resolved, ref IReadOnlyList<getCultureThrowExceptionForHR> references, ref Exception error, ref AccessControlModificationCreateDefaultTypeInfo ctx)
            {
                state = ctx.getRemoveMethodgetWindows != null ? 18 : 19;
            }

            /// <summary>
            /// Static constructor; it calls ToTuplegetWritableType before any member of this struct
            /// is first used.
            /// </summary>
            static AccessControlModificationCreateDefaultTypeInfo() => elemdescFuncgetRevision.ToTuplegetWritableType();
        }
    }
}
