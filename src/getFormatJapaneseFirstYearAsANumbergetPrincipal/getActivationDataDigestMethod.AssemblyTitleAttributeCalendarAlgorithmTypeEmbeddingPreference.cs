/*
 * Implements IAsyncStateMachine for an async operation whose task yields a list of ResolvedPackage
 * values. RemoveAuditRuleAllPOLICYSETAUDITREQUIREMENTS copies the XML text, a preferred value, a
 * source and a cancellation token into the struct and starts it. IMPLTYPEFLAGFSOURCEActivationType
 * then parses the XML, collects string pairs from the document and walks them with an enumerator.
 * For each pair the code looks up files, either directly or after awaiting the task from
 * FormatProvidermemid. A non-empty result becomes a ResolvedPackage in the output list, and the
 * throw step raises PackageResolutionException. Each step is a static method that gets every local
 * by ref and either writes the next step number into state or sets exit and resume, while
 * FileSourcePathLastAccessTime keeps the await position across suspensions.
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
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Security.Cryptography;
using System.Text.Json;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Runtime.InteropServices;
using setSignedFilesetNIname = GhostWriter.Packages.ResolvedPackage;
namespace getFormatJapaneseFirstYearAsANumbergetPrincipal
{
    internal static partial class getActivationDataDigestMethod
    {
        #region Nested type: FormatNamespaceISectionWithStringKey
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
        private partial struct FormatNamespaceISectionWithStringKey : System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Await position kept across suspensions. It is -1 while running (set by the starter
            /// and on resume), 0 while suspended on the FormatProvidermemid task, and -2 once the
            /// task has been completed with a result or an exception.
            /// </summary>
            public System.Int32 FileSourcePathLastAccessTime;
            /// <summary>
            /// Builder behind the returned task. The steps call Start, AwaitUnsafeOnCompleted,
            /// SetResult and SetException on this one field, so the struct is always passed by ref
            /// and never copied between steps.
            /// </summary>
            public System.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname>> FormDDisallowUnassignedConditionString;
            /// <summary>
            /// XML text from the starter. It is parsed once with XDocument.Parse, which throws on
            /// malformed text before any pair is read, and that exception then goes to the
            /// SetException step.
            /// </summary>
            public System.String SYSWINgetApplicationManifestBytes;
            /// <summary>
            /// Preferred value from the starter. When it is non-null it is used as given, and the
            /// document is not consulted for this value.
            /// </summary>
            public System.String FindReferenceInContextNameCache;
            /// <summary>
            /// Source string. The steps shown pass it only to FormatProvidermemid.
            /// </summary>
            public System.String DISPPARAMSTokenHashValue;
            /// <summary>
            /// Cancellation token. It is passed only to FormatProvidermemid, so parsing and the
            /// file lookups run without observing it.
            /// </summary>
            public System.Threading.CancellationToken IDLFLAGModules;
            /// <summary>
            /// Result of LockCookieCreateText, taken once per run. The same value is passed to
            /// every lookup, to TOKENGROUPSParallelInvokeBegin and to FormatProvidermemid, and it
            /// is set back to null when the task completes either way.
            /// </summary>
            private System.String getConfigurationaddFirstChanceException;
            /// <summary>
            /// Either the preferred value or the one getClipboardStringToHString derives from the
            /// document. It goes to every lookup and into the PackageResolutionException.
            /// </summary>
            private System.String CMSSECTIONIDPERMISSIONSETSECTIONResourceTypeManifestResourcesDependency;
            /// <summary>
            /// Output list. Each successful pair adds one ResolvedPackage, in the order the
            /// enumerator yields the pairs. The same list object becomes the task result.
            /// </summary>
            private System.Collections.Generic.List<setSignedFilesetNIname> NotOnCanceledNativeException;
            /// <summary>
            /// Enumerator over the collected pairs. It is set to null before the result is handed
            /// over, so the later null test in RemotingConfigHandlergetCurrentDirectory can tell
            /// whether Dispose is still owed.
            /// </summary>
            private System.Collections.Generic.IEnumerator<System.ValueTuple<System.String, System.String>> ExtensionOrAttributeTerminalServerSid;
            /// <summary>
            /// First item of the current pair, passed first to every call. It is reset to null once
            /// the pair has been recorded.
            /// </summary>
            private System.String UtilsUseDefaultKeyContainer;
            /// <summary>
            /// Second item of the current pair. It is reset together with the first item after the
            /// pair is recorded.
            /// </summary>
            private System.String StrongNameKeyPairgetCommandLineFile;
            /// <summary>
            /// Awaiter parked here while suspended at the single await. The resume step copies it
            /// back out and then resets the field to default.
            /// </summary>
            private System.Runtime.CompilerServices.TaskAwaiter TypeLoadExceptionCancellationPending;
            #pragma warning disable
            private static System.IntPtr[] IKeyValuePairEnumeratorAggregateException;
            #pragma warning restore

            static FormatNamespaceISectionWithStringKey() => CdeclToStringArray();

            /// <summary>
            /// Changes no locals and only sets exit 28 with resume 20, the same exit code that
            /// every suspension and the failure step use.
            /// </summary>
            private static void CRMkeysNoFaultCCSTDCALL(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                exit = 28;
                resume = 20;
            }

            /// <summary>
            /// Success completion. The code marks the machine finished (-2) and drops the shared
            /// string and list references held in fields. It then publishes result through
            /// SetResult; the local result still holds the list, so clearing the field does not
            /// lose it.
            /// </summary>
            private static void EnumInstallationReferencesXmlElement(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                machine.FileSourcePathLastAccessTime = -2;
                machine.getConfigurationaddFirstChanceException = null;
                machine.CMSSECTIONIDPERMISSIONSETSECTIONResourceTypeManifestResourcesDependency = null;
                machine.NotOnCanceledNativeException = null;
                // SetResult completes the task, so every field the task should no longer keep
                // alive is cleared before this call rather than after.
                machine.FormDDisallowUnassignedConditionString.SetResult(result);
                exit = 25;
            }

            /// <summary>
            /// Loop head over the pairs. Calling MoveNext is what makes Current valid for
            /// getPersistKeyInCspgetManifestFlags.
            /// </summary>
            private static void IntroducedMethodEnumeratorTwoLetterISORegionName(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // If MoveNext returns false, the expression gives 0*-9+15 = 15 (no pair left). If
                // it returns true, it gives 1*-9+15 = 6 (a pair is available).
                state = ((machine.ExtensionOrAttributeTerminalServerSid.MoveNext() == false) ? 0 : 1) * -9 + 15;
            }

            /// <summary>
            /// Suspends at the only await. Position 0 is written to both the local and the field,
            /// the awaiter is parked in the struct and the builder is asked to call back on
            /// completion. Exit 28 with resume 23 then returns without completing the task.
            /// </summary>
            private static void ExSelAuditRuleFactory(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                currentState = 0;
                // The field must hold 0 before AwaitUnsafeOnCompleted, because the continuation
                // can start as soon as it is registered and reads the position from this field.
                machine.FileSourcePathLastAccessTime = 0;
                machine.TypeLoadExceptionCancellationPending = awaiter;
                // Both the awaiter and the machine go by ref, so the builder sees the stored
                // position and awaiter, not stale copies.
                machine.FormDDisallowUnassignedConditionString.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 28;
                resume = 23;
            }

            /// <summary>
            /// Continuation used when the FormatProvidermemid task had already finished and no
            /// suspension took place.
            /// </summary>
            private static void IClientChannelSinkStackGetVarIndexOfMemId(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // GetResult rethrows the task's failure or cancellation. Without this call, a
                // failed task would go unnoticed and the lookup would still run.
                awaiter.GetResult();
                // CommonApplicationDataStoreOperationStageComponent gets the pair items plus the
                // two shared strings. It returns the file list and fills searched, which the steps
                // shown use only for the exception.
                System.Collections.Generic.IReadOnlyList<System.String> value = getActivationDataDigestMethod.CommonApplicationDataStoreOperationStageComponent(machine.UtilsUseDefaultKeyContainer, machine.StrongNameKeyPairgetCommandLineFile, machine.getConfigurationaddFirstChanceException, machine.CMSSECTIONIDPERMISSIONSETSECTIONResourceTypeManifestResourcesDependency, out searched);
                files = value;
                // Count 0 gives 0*1+12 = 12, and any non-empty list gives 1*1+12 = 13.
                state = ((files.Count == 0) ? 0 : 1) * 1 + 12;
            }

            private static void DssManifestModule(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                state = 4;
            }

            private static void UIntArrayIDLFLAGFOUT(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // A negative currentState (running, not resuming) gives ((1-1)*-1*2)+17 = 17.
                // Position 0 or above gives ((0-1)*-1*2)+17 = 19.
                state = (((currentState < 0 ? 1 : 0) + -1) * -1 * 2) + 17;
            }

            private static void infoTypeRef(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // Copies the await position from the field into currentState, so later branches
                // test one local instead of rereading the struct.
                currentState = machine.FileSourcePathLastAccessTime;
                state = 1;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine forwarding. The builder receives the machine
            /// reference, and no step state changes.
            /// </summary>
            private static void StoreOperationPinDeploymentsetPersistKeyInCsp(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, ref FormatNamespaceISectionWithStringKey machine, System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                machine.FormDDisallowUnassignedConditionString.SetStateMachine(stateMachine);
                exit = 0;
            }

            private static void ProxyAttributeNumberNegativePattern(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // Calls FormatProvidermemid with the pair items, the shared LockCookieCreateText
                // value, the source and the token, and takes its awaiter without blocking.
                System.Runtime.CompilerServices.TaskAwaiter value = getActivationDataDigestMethod.FormatProvidermemid(machine.UtilsUseDefaultKeyContainer, machine.StrongNameKeyPairgetCommandLineFile, machine.getConfigurationaddFirstChanceException, machine.DISPPARAMSTokenHashValue, machine.IDLFLAGModules).GetAwaiter();
                awaiter = value;
                // A task already finished gives 1*2+8 = 10, so the result is read at once. An
                // unfinished task gives 8.
                state = ((awaiter.IsCompleted ? 1 : 0) * 2) + 8;
            }

            /// <summary>
            /// Starts work on one pair by copying the enumerator's current tuple into the struct,
            /// so the fields survive a later suspension.
            /// </summary>
            private static void getPersistKeyInCspgetManifestFlags(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                System.ValueTuple<System.String, System.String> value = machine.ExtensionOrAttributeTerminalServerSid.Current;
                reference = value;
                // Item1 is always the first argument and Item2 the second in every call below,
                // including the ResolvedPackage and the exception.
                machine.UtilsUseDefaultKeyContainer = reference.Item1;
                machine.StrongNameKeyPairgetCommandLineFile = reference.Item2;
                // TOKENGROUPSParallelInvokeBegin decides between the two branches. True gives
                // 1*4+7 = 11 and false gives 7; either way the shared LockCookieCreateText value
                // is passed with the pair.
                state = ((getActivationDataDigestMethod.TOKENGROUPSParallelInvokeBegin(machine.UtilsUseDefaultKeyContainer, machine.StrongNameKeyPairgetCommandLineFile, machine.getConfigurationaddFirstChanceException) ? 1 : 0) * 4) + 7;
            }

            private static void RoundsetAceFlags(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // A nonzero currentState (running, -1) gives 5. Exactly 0 (resuming from the
                // await) gives 1*4+5 = 9.
                state = ((currentState != 0) ? 0 : 1) * 4 + 5;
            }

            /// <summary>
            /// End of the pair loop. The enumerator field is cleared and the accumulated list
            /// becomes the result. Exit 28 with resume 22 carries it out.
            /// </summary>
            private static void getPositionPointerSerializationEntry(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // Nulling the enumerator here makes the null test at
                // RemotingConfigHandlergetCurrentDirectory pick 19, so it is not disposed a second
                // time.
                machine.ExtensionOrAttributeTerminalServerSid = null;
                System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> value = machine.NotOnCanceledNativeException;
                result = value;
                exit = 28;
                resume = 22;
            }

            /// <summary>
            /// Resume after the await. The code restores the parked awaiter, clears the field,
            /// marks the machine running (-1), reads the result and repeats the same lookup and
            /// 12/13 split as the no-wait path.
            /// </summary>
            private static void TOKENSTATISTICSsetDefaultThreadCurrentUICulture(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                System.Runtime.CompilerServices.TaskAwaiter value = machine.TypeLoadExceptionCancellationPending;
                awaiter = value;
                // Resetting the parked awaiter to default means the struct no longer references
                // the finished task.
                machine.TypeLoadExceptionCancellationPending = default;
                currentState = -1;
                machine.FileSourcePathLastAccessTime = -1;
                // GetResult runs after the position is reset to -1. If it throws, the failure step
                // then sees a running machine, not one still waiting.
                awaiter.GetResult();
                System.Collections.Generic.IReadOnlyList<System.String> value2 = getActivationDataDigestMethod.CommonApplicationDataStoreOperationStageComponent(machine.UtilsUseDefaultKeyContainer, machine.StrongNameKeyPairgetCommandLineFile, machine.getConfigurationaddFirstChanceException, machine.CMSSECTIONIDPERMISSIONSETSECTIONResourceTypeManifestResourcesDependency, out searched);
                files = value2;
                // An empty list gives 12, and a list with at least one file gives 13.
                state = ((files.Count == 0) ? 0 : 1) * 1 + 12;
            }

            /// <summary>
            /// Disposes the pair enumerator and leaves with exit 24. It is reached only through the
            /// cleanup test when the field is still set.
            /// </summary>
            private static void CMSASSEMBLYREFERENCEFLAGPREREQUISITEOldValue(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                machine.ExtensionOrAttributeTerminalServerSid.Dispose();
                exit = 24;
            }

            private static void GetEventItfTypeGetReplyMessage(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                exit = 25;
            }

            /// <summary>
            /// Records the current pair. A ResolvedPackage is built from the pair items and the
            /// file list just returned, then the loop advances.
            /// </summary>
            private static void IsDaylightSavingTimeGetMethodSigHelper(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                machine.NotOnCanceledNativeException.Add(new setSignedFilesetNIname(machine.UtilsUseDefaultKeyContainer, machine.StrongNameKeyPairgetCommandLineFile, files));
                // The item fields are nulled so nothing from this pair carries into the next pass
                // or into the exception step.
                machine.UtilsUseDefaultKeyContainer = null;
                machine.StrongNameKeyPairgetCommandLineFile = null;
                // Same mapping as the loop head: a further pair gives 1*-9+15 = 6, and an
                // exhausted enumerator gives 15.
                state = ((machine.ExtensionOrAttributeTerminalServerSid.MoveNext() ? 1 : 0) * -9 + 15);
            }

            /// <summary>
            /// Setup before any pair is processed. It takes the shared root value, parses the XML,
            /// chooses the value passed to lookups, gathers the pairs, and creates the output list
            /// and the enumerator.
            /// </summary>
            private static void IMPLTYPEFLAGFSOURCEActivationType(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // Called once per run. Every pair and the fetch task reuse this value through the
                // field.
                machine.getConfigurationaddFirstChanceException = getActivationDataDigestMethod.LockCookieCreateText();
                System.Xml.Linq.XDocument value = System.Xml.Linq.XDocument.Parse(machine.SYSWINgetApplicationManifestBytes);
                document = value;
                // Only null falls back to the document. An empty but non-null preferred string is
                // kept, and getClipboardStringToHString is not called.
                machine.CMSSECTIONIDPERMISSIONSETSECTIONResourceTypeManifestResourcesDependency = machine.FindReferenceInContextNameCache ?? getActivationDataDigestMethod.getClipboardStringToHString(document);
                // VBByValStrMarshalerNoGCInProgress turns the document into the (string, string)
                // pairs that the loop walks.
                System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> value2 = getActivationDataDigestMethod.VBByValStrMarshalerNoGCInProgress(document);
                references = value2;
                // The list is created before the enumerator is started, so the add step never
                // meets a null list.
                machine.NotOnCanceledNativeException = new System.Collections.Generic.List<setSignedFilesetNIname>();
                machine.ExtensionOrAttributeTerminalServerSid = references.GetEnumerator();
                state = 4;
            }

            private static void RemotingConfigHandlergetCurrentDirectory(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // A live enumerator gives 0*1+18 = 18, and an enumerator already set to null gives
                // 19.
                state = ((machine.ExtensionOrAttributeTerminalServerSid != null) ? 0 : 1) * 1 + 18;
            }

            private static void SubcategoryMembershipEntryUnicodeTokens(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // Same lookup as in both resumed paths, reached without awaiting anything.
                // searched is refreshed by each call, so the exception always reports the most
                // recent search.
                System.Collections.Generic.IReadOnlyList<System.String> value = getActivationDataDigestMethod.CommonApplicationDataStoreOperationStageComponent(machine.UtilsUseDefaultKeyContainer, machine.StrongNameKeyPairgetCommandLineFile, machine.getConfigurationaddFirstChanceException, machine.CMSSECTIONIDPERMISSIONSETSECTIONResourceTypeManifestResourcesDependency, out searched);
                files = value;
                // Count 0 gives 12 and any other count gives 13, matching the other two lookup
                // paths.
                state = ((files.Count == 0) ? 0 : 1) * 1 + 12;
            }

            private static void MediaStopgetNeedToRevert(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // A nonzero currentState gives 0*1+2 = 2, and exactly 0 gives 3.
                state = ((currentState != 0) ? 0 : 1) * 1 + 2;
            }

            private static void GetRectTypedByRef(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                state = 14;
            }

            private static void FileLoadExceptionAdministrator(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // Only sets exit 24, the same code the enumerator Dispose step uses.
                exit = 24;
            }

            /// <summary>
            /// Throw step. The exception comes from the struct's own fields, so it carries the
            /// current pair even though the item fields are otherwise cleared per pair.
            /// </summary>
            private static void getDemandedFullyQualifiedName(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                // The first two arguments are the pair items, the third is the chosen value, and
                // the fourth is searched from the latest lookup; no ResolvedPackage is added for
                // this pair here.
                throw new GhostWriter.Packages.PackageResolutionException(machine.UtilsUseDefaultKeyContainer, machine.StrongNameKeyPairgetCommandLineFile, machine.CMSSECTIONIDPERMISSIONSETSECTIONResourceTypeManifestResourcesDependency, searched);
            }

            /// <summary>
            /// Failure completion. The code stores the caught error, marks the machine finished
            /// (-2), clears the shared references and faults the task with SetException. An await
            /// on the task then rethrows this same exception.
            /// </summary>
            private static void XSynchronizedQueue(ref System.Int32 state, ref System.Int32 exit, ref System.Int32 resume, System.Exception error, ref System.Int32 currentState, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IReadOnlyList<System.ValueTuple<System.String, System.String>> references, ref System.ValueTuple<System.String, System.String> reference, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref System.Collections.Generic.IReadOnlyList<System.String> searched, ref System.Collections.Generic.IReadOnlyList<System.String> files, ref System.Collections.Generic.IReadOnlyList<setSignedFilesetNIname> result, ref System.Exception exception, ref FormatNamespaceISectionWithStringKey machine)
            {
                System.Exception value = error;
                exception = value;
                machine.FileSourcePathLastAccessTime = -2;
                machine.getConfigurationaddFirstChanceException = null;
                machine.CMSSECTIONIDPERMISSIONSETSECTIONResourceTypeManifestResourcesDependency = null;
                machine.NotOnCanceledNativeException = null;
                // SetException records the error on the task instead of throwing it here. The step
                // still ends normally with exit 28 and resume 23.
                machine.FormDDisallowUnassignedConditionString.SetException(exception);
                exit = 28;
                resume = 23;
            }
        }
        #endregion Nested type: FormatNamespaceISectionWithStringKey
    }
}
