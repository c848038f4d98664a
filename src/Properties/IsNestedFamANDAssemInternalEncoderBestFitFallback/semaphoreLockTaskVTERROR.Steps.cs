using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using IdentityEntry = GhostWriter.Packages.ResolvedPackage;
using Overlapped = GhostWriter.Packages.PackageResolutionException;
using DeploymentError = GhostWriter.Packages.PackageResolutionException;
using ContextFrame = GhostWriter.Build.HintPathResolutionException;
using System.Threading.Tasks;
using System.Xml.Linq;
using GhostWriter.Packages;

namespace GhostWriter.Properties.IsNestedFamANDAssemInternalEncoderBestFitFallback
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class ForegroundColorVARPERINSTANCE
    {
        private partial struct semaphoreLockTaskVTERROR
        {
            /// <summary>
            /// Numbered by the same steps in the kept resolver. Unsettled (no kept step matches;
            /// left out of the table): NumberListCodesDateTimeConstantAttribute,
            /// GetInteropFieldTypeAndNameFromXmlAttributePlatformNotSupportedException,
            /// setPositionPromiseTask, ExceptionResourceAsyncCausalityStatus,
            /// GetLengthgetLegalBlockSizes, DirectoryExistsRemoveEtwSession,
            /// SynchronizationLockExceptionMonthDatesep,
            /// EnforceJapaneseEraYearRangesCleanupWorkList, AppendTextgetInvariantCulture,
            /// SegmentgetProcessorArchitecture, KeyContainerNameGetResourceStringUserData,
            /// SXConvertTime, IChannelReceiverHookGetGenericTypeDefinition,
            /// getCryptoKeyRightsaddReflectionOnlyNamespaceResolve.
            /// </summary>
            private static void FieldTypeSetAttribute()
            {
                nint[] t = new nint[45];
                t[0] = Step(&IsNestedPublicsUseRandomizedStringHashing);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref semaphoreLockTaskVTERROR, IAsyncStateMachine, void>)&AppendStringStindR;
                AltAddOrUpdate = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<IdentityEntry>>, ref IReadOnlyList<IdentityEntry>, ref Exception, ref string, ref Overlapped, ref Exception, ref string, ref DeploymentError, ref Exception, ref string, ref ContextFrame, ref Exception, ref Exception, ref semaphoreLockTaskVTERROR, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<semaphoreLockTaskVTERROR, RestoreStepLocals<IdentityEntry, Overlapped, DeploymentError, ContextFrame>>(AltAddOrUpdate, ref this, 41);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(AltAddOrUpdate, 44, ref this, stateMachine);
        }
    }
}
