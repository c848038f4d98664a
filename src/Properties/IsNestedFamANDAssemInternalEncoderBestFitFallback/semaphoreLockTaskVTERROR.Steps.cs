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
            /// Fills the table with the steps in state order; the numbers are those of the same steps
            /// in the kept resolver. These steps match no kept step, so their numbers are not settled and
            /// they stay out of the table (a run that reaches one fails):
            /// NumberListCodesDateTimeConstantAttribute,
            /// GetInteropFieldTypeAndNameFromXmlAttributePlatformNotSupportedException,
            /// setPositionPromiseTask, ExceptionResourceAsyncCausalityStatus, GetLengthgetLegalBlockSizes,
            /// DirectoryExistsRemoveEtwSession, SynchronizationLockExceptionMonthDatesep,
            /// EnforceJapaneseEraYearRangesCleanupWorkList, AppendTextgetInvariantCulture,
            /// SegmentgetProcessorArchitecture, KeyContainerNameGetResourceStringUserData, SXConvertTime,
            /// IChannelReceiverHookGetGenericTypeDefinition,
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

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext()
            {
                int next = 0, exit = -1, target = 0;
                System.Exception error = null;
                int v4 = default;
                object v5 = default;
                string v6 = default;
                CancellationToken v7 = default;
                TaskAwaiter<IReadOnlyList<IdentityEntry>> v8 = default;
                IReadOnlyList<IdentityEntry> v9 = default;
                Exception v10 = default;
                string v11 = default;
                Overlapped v12 = default;
                Exception v13 = default;
                string v14 = default;
                DeploymentError v15 = default;
                Exception v16 = default;
                string v17 = default;
                ContextFrame v18 = default;
                Exception v19 = default;
                Exception v20 = default;
                while (exit != 41)
                {
                    int step = next;
                    ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<IdentityEntry>>, ref IReadOnlyList<IdentityEntry>, ref Exception, ref string, ref Overlapped, ref Exception, ref string, ref DeploymentError, ref Exception, ref string, ref ContextFrame, ref Exception, ref Exception, ref semaphoreLockTaskVTERROR, void>)StepFlow.At(AltAddOrUpdate, step))(ref next, ref exit, ref target, error, ref v4, ref v5, ref v6, ref v7, ref v8, ref v9, ref v10, ref v11, ref v12, ref v13, ref v14, ref v15, ref v16, ref v17, ref v18, ref v19, ref v20, ref this);
                }
            }

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                int next = 44, exit = -1, target = 0;
                ((delegate*<ref int, ref int, ref int, ref semaphoreLockTaskVTERROR, System.Runtime.CompilerServices.IAsyncStateMachine, void>)StepFlow.At(AltAddOrUpdate, next))(ref next, ref exit, ref target, ref this, stateMachine);
            }
        }
    }
}
