using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using getCultureThrowExceptionForHR = GhostWriter.Packages.ResolvedPackage;
using InheritanceDemandTasks = GhostWriter.Packages.PackageResolutionException;
using System.Threading.Tasks;
using GhostWriter.Packages;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class elemdescFuncgetRevision
    {
        // The state machines' static constructors call these through this class.
        private static void ToTuplegetWritableType() => AccessControlModificationCreateDefaultTypeInfo.ToTuplegetWritableType();

        private partial struct AccessControlModificationCreateDefaultTypeInfo
        {
            /// <summary>
            /// Fills the table with the steps in state order; the numbers are those of the same steps
            /// in the kept resolver (the same body, or the same following steps where this copy writes a
            /// jump as a plain condition). These steps match no kept step, so their numbers are not settled and
            /// they stay out of the table (a run that reaches one fails): setIsReadOnlyRemUn.
            /// The static constructor calls it through the outer class, which hands on to this one.
            /// </summary>
            internal static void ToTuplegetWritableType()
            {
                nint[] t = new nint[25];
                t[0] = Step(&InstancesFrameCount);
                t[1] = Step(&HasExtensionApplicationIsolationByRoamingUser);
                t[2] = Step(&GetAbbreviatedMonthNameAptca);
                t[3] = Step(&PageDownMaxSupportedDateTime);
                t[4] = Step(&MemberPrimitiveTypedIEnumSTORECATEGORYSUBCATEGORY);
                t[5] = Step(&WIConfigurationFileValue);
                t[6] = Step(&GetResourceStringUserDatagetView);
                t[7] = Step(&IsNestedPublicbodyWithState);
                t[8] = Step(&IServerResponseChannelSinkStackEnterprisePolicyLevel);
                t[9] = Step(&removeEventWrittenGetNestedType);
                t[10] = Step(&MessageDictionaryEnumeratorPropagateOutParameters);
                t[11] = Step(&RethrowExtraInfo);
                t[12] = Step(&InternalDecoderBestFitFallbackBuffergetBinder);
                t[13] = Step(&ChangeWrapperHandleStrengthGetInteropFieldTypeAndNameFromXmlAttribute);
                t[14] = Step(&LocalAuthorityDetachable);
                t[15] = Step(&MatchInstantiationArgs);
                t[17] = Step(&GetTypeFromProgIDMembershipCondition);
                t[18] = Step(&TodayXmlNamespace);
                t[19] = Step(&SetNativeFunctionStaticIndexRangePartition);
                t[20] = Step(&ScrollLockOnSynchronizationLockException);
                t[21] = Step(&getTargetTypeNameContinuationResultTaskFromResultTask);
                t[22] = Step(&StrongNameHashSizeConcurrentSetItem);
                t[23] = Step(&ByteTypeInfoSafeCertContextHandle);
                t[24] = (nint)(delegate*<ref int, ref int, ref int, ref AccessControlModificationCreateDefaultTypeInfo, IAsyncStateMachine, void>)&EndOfStreamPolicyManager;
                DangerousGetRawExecutionContextgetWebName = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string?key, string?value)>, ref (string?key, string?value), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<getCultureThrowExceptionForHR>, ref Exception, ref AccessControlModificationCreateDefaultTypeInfo, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext()
            {
                int next = 0, exit = -1, target = 0;
                System.Exception error = null;
                int v4 = default;
                XDocument v5 = default;
                IReadOnlyList<(string?key, string?value)> v6 = default;
                (string?key, string?value) v7 = default;
                TaskAwaiter v8 = default;
                IReadOnlyList<string> v9 = default;
                IReadOnlyList<string> v10 = default;
                IReadOnlyList<getCultureThrowExceptionForHR> v11 = default;
                Exception v12 = default;
                // Outer try 1-20 with its catch at 21; the reference loop 4-15 with its finally at 16.
                StepFlow flow = new StepFlow(28, 27, 1, 20, 21, 0, 4, 15, 16, 1);
                while (true)
                {
                    int step = next;
                    try
                    {
                        ((delegate*<ref int, ref int, ref int, Exception, ref int, ref XDocument, ref IReadOnlyList<(string?key, string?value)>, ref (string?key, string?value), ref TaskAwaiter, ref IReadOnlyList<string>, ref IReadOnlyList<string>, ref IReadOnlyList<getCultureThrowExceptionForHR>, ref Exception, ref AccessControlModificationCreateDefaultTypeInfo, void>)StepFlow.At(DangerousGetRawExecutionContextgetWebName, step))(ref next, ref exit, ref target, error, ref v4, ref v5, ref v6, ref v7, ref v8, ref v9, ref v10, ref v11, ref v12, ref this);
                    }
                    catch (System.Exception ex)
                    {
                        error = ex;
                        next = flow.Throw(step, ex);
                        continue;
                    }

                    if (exit == 24)
                    {
                        return;
                    }

                    flow.After(step, ref next, ref exit, target);
                }
            }

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                int next = 24, exit = -1, target = 0;
                ((delegate*<ref int, ref int, ref int, ref AccessControlModificationCreateDefaultTypeInfo, System.Runtime.CompilerServices.IAsyncStateMachine, void>)StepFlow.At(DangerousGetRawExecutionContextgetWebName, next))(ref next, ref exit, ref target, ref this, stateMachine);
            }
        }
    }
}
