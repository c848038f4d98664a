using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;

namespace GhostWriter.Packages
{
    /// <summary>
    /// Written for Security: the loops of the state machines' MoveNext and SetStateMachine, shared by
    /// the kept resolver's machines and those of its uncalled copies. A machine keeps its table, its
    /// exit codes and its protected regions (see StepFlow); a locals struct holds the method's locals
    /// and hands them, with the machine, to each step. A copy's table holds its steps in state order
    /// under the numbers of the same steps in the kept resolver; a step that matches no kept step is
    /// unsettled and stays out of the table (a run that reaches it fails). A copy's regions are those
    /// of the kept machine it copies (see the comments in PackageReferenceResolver.Machines.cs).
    /// </summary>
    internal static unsafe class StepRunner
    {
        internal interface ILocals
        {
            void Call<TMachine>(nint step, ref int next, ref int exit, ref int target, Exception error, ref TMachine machine);
        }

        /// <summary>
        /// Runs the steps from 0 until one exits with returnCode; leave and end-of-finally exits and
        /// exceptions go through the regions, given as StepFlow takes them.
        /// </summary>
        internal static void Run<TMachine, TLocals>(nint[] table, ref TMachine machine, int returnCode, int leaveCode, int endFinallyCode, params int[] regions)
            where TLocals : struct, ILocals
        {
            int next = 0, exit = -1, target = 0;
            Exception error = null;
            TLocals locals = default;
            StepFlow flow = new StepFlow(leaveCode, endFinallyCode, regions);
            while (true)
            {
                int step = next;
                try
                {
                    locals.Call(StepFlow.At(table, step), ref next, ref exit, ref target, error, ref machine);
                }
                catch (Exception ex)
                {
                    error = ex;
                    next = flow.Throw(step, ex);
                    continue;
                }

                if (exit == returnCode)
                {
                    return;
                }

                flow.After(step, ref next, ref exit, target);
            }
        }

        /// <summary>Runs the steps from 0 until one exits with returnCode, for a machine whose steps set no protected region.</summary>
        internal static void RunWithoutRegions<TMachine, TLocals>(nint[] table, ref TMachine machine, int returnCode)
            where TLocals : struct, ILocals
        {
            int next = 0, exit = -1, target = 0;
            TLocals locals = default;
            while (exit != returnCode)
            {
                locals.Call(StepFlow.At(table, next), ref next, ref exit, ref target, null, ref machine);
            }
        }

        /// <summary>
        /// Run for the machine that downloads and extracts one package: its three messages are ref
        /// structs, which no locals struct can hold, so this loop holds its locals itself.
        /// </summary>
        internal static void RunDownload<TMachine>(nint[] table, ref TMachine machine, int returnCode, int leaveCode, int endFinallyCode, params int[] regions)
        {
            int next = 0, exit = -1, target = 0, currentState = 0;
            Exception error = null, extractError = null, caught = null;
            object scratch = null;
            NuGetVersion parsedVersion = null;
            DefaultInterpolatedStringHandler message = default, statusMessage = default, errorMessage = default;
            IEnumerable<Lazy<INuGetResourceProvider>> providers = null;
            TaskAwaiter<DownloadResource> resourceAwaiter = default;
            PackageDownloadContext downloadContext = null;
            TaskAwaiter<DownloadResourceResult> downloadAwaiter = default;
            DownloadResourceResult downloadResult = null;
            ISettings settings = null;
            PackagePathResolver pathResolver = null;
            PackageExtractionContext extractionContext = null;
            Guid parentId = default;
            TaskAwaiter<IEnumerable<string>> extractAwaiter = default;
            StepFlow flow = new StepFlow(leaveCode, endFinallyCode, regions);
            while (true)
            {
                int step = next;
                try
                {
                    ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref DefaultInterpolatedStringHandler, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref DefaultInterpolatedStringHandler, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref DefaultInterpolatedStringHandler, ref Exception, ref TMachine, void>)StepFlow.At(table, step))(ref next, ref exit, ref target, error, ref currentState, ref scratch, ref parsedVersion, ref message, ref providers, ref resourceAwaiter, ref downloadContext, ref downloadAwaiter, ref downloadResult, ref statusMessage, ref settings, ref pathResolver, ref extractionContext, ref parentId, ref extractAwaiter, ref extractError, ref errorMessage, ref caught, ref machine);
                }
                catch (Exception ex)
                {
                    error = ex;
                    next = flow.Throw(step, ex);
                    continue;
                }

                if (exit == returnCode)
                {
                    return;
                }

                flow.After(step, ref next, ref exit, target);
            }
        }

        internal static void SetStateMachine<TMachine>(nint[] table, int step, ref TMachine machine, IAsyncStateMachine stateMachine)
        {
            int next = step, exit = -1, target = 0;
            ((delegate*<ref int, ref int, ref int, ref TMachine, IAsyncStateMachine, void>)StepFlow.At(table, next))(ref next, ref exit, ref target, ref machine, stateMachine);
        }
    }

    /// <summary>The locals of the machine that resolves a project's package references into TResult entries.</summary>
    internal unsafe struct ResolveStepLocals<TResult> : StepRunner.ILocals
    {
        private int currentState;
        private XDocument document;
        private IReadOnlyList<(string, string)> references;
        private (string, string) reference;
        private TaskAwaiter restoreAwaiter;
        private IReadOnlyList<string> referencePaths, assemblies;
        private IReadOnlyList<TResult> result;
        private Exception caught;

        public void Call<TMachine>(nint step, ref int next, ref int exit, ref int target, Exception error, ref TMachine machine) =>
            ((delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string, string)>, ref (string, string), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<TResult>, ref Exception, ref TMachine, void>)step)(ref next, ref exit, ref target, error, ref currentState, ref document, ref references, ref reference, ref restoreAwaiter, ref referencePaths, ref assemblies, ref result, ref caught, ref machine);
    }

    /// <summary>The locals of the download machine in the copies whose steps build no message.</summary>
    internal unsafe struct DownloadStepLocalsWithoutMessages : StepRunner.ILocals
    {
        private int currentState;
        private object scratch;
        private NuGetVersion parsedVersion;
        private IEnumerable<Lazy<INuGetResourceProvider>> providers;
        private TaskAwaiter<DownloadResource> resourceAwaiter;
        private PackageDownloadContext downloadContext;
        private TaskAwaiter<DownloadResourceResult> downloadAwaiter;
        private DownloadResourceResult downloadResult;
        private ISettings settings;
        private PackagePathResolver pathResolver;
        private PackageExtractionContext extractionContext;
        private Guid parentId;
        private TaskAwaiter<IEnumerable<string>> extractAwaiter;
        private Exception extractError, caught;

        public void Call<TMachine>(nint step, ref int next, ref int exit, ref int target, Exception error, ref TMachine machine) =>
            ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref NuGetVersion, ref IEnumerable<Lazy<INuGetResourceProvider>>, ref TaskAwaiter<DownloadResource>, ref PackageDownloadContext, ref TaskAwaiter<DownloadResourceResult>, ref DownloadResourceResult, ref ISettings, ref PackagePathResolver, ref PackageExtractionContext, ref Guid, ref TaskAwaiter<IEnumerable<string>>, ref Exception, ref Exception, ref TMachine, void>)step)(ref next, ref exit, ref target, error, ref currentState, ref scratch, ref parsedVersion, ref providers, ref resourceAwaiter, ref downloadContext, ref downloadAwaiter, ref downloadResult, ref settings, ref pathResolver, ref extractionContext, ref parentId, ref extractAwaiter, ref extractError, ref caught, ref machine);
    }

    /// <summary>
    /// The locals of the machine that restores a project (TResult entries), with the three errors
    /// it tells apart: a package lookup, an assembly resolution and a directory creation.
    /// </summary>
    internal unsafe struct RestoreStepLocals<TResult, TLookupError, TAssemblyError, TDirectoryError> : StepRunner.ILocals
    {
        private int currentState;
        private object scratch;
        private string projectXml, lookupMessage, resolveMessage, directoryMessage;
        private CancellationToken cancellationToken;
        private TaskAwaiter<IReadOnlyList<TResult>> resolveAwaiter;
        private IReadOnlyList<TResult> packages;
        private Exception lookupFailure, resolveFailure, directoryFailure, otherFailure, caught;
        private TLookupError lookupError;
        private TAssemblyError assemblyError;
        private TDirectoryError directoryError;

        public void Call<TMachine>(nint step, ref int next, ref int exit, ref int target, Exception error, ref TMachine machine) =>
            ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<TResult>>, ref IReadOnlyList<TResult>, ref Exception, ref string, ref TLookupError, ref Exception, ref string, ref TAssemblyError, ref Exception, ref string, ref TDirectoryError, ref Exception, ref Exception, ref TMachine, void>)step)(ref next, ref exit, ref target, error, ref currentState, ref scratch, ref projectXml, ref cancellationToken, ref resolveAwaiter, ref packages, ref lookupFailure, ref lookupMessage, ref lookupError, ref resolveFailure, ref resolveMessage, ref assemblyError, ref directoryFailure, ref directoryMessage, ref directoryError, ref otherFailure, ref caught, ref machine);
    }
}
