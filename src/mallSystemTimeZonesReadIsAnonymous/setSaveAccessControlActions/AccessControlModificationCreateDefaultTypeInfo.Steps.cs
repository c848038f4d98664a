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
            /// Numbered by the kept step with the same body, or the same following steps where this
            /// copy writes a jump as a plain condition. Unsettled (no kept step matches; left out
            /// of the table): setIsReadOnlyRemUn. The static constructor calls it through the outer
            /// class, which hands on to this one.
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

            // Outer try 1-20 with its catch at 21; the reference loop 4-15 with its finally at 16.
            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.Run<AccessControlModificationCreateDefaultTypeInfo, ResolveStepLocals<getCultureThrowExceptionForHR>>(DangerousGetRawExecutionContextgetWebName, ref this, 24, 28, 27, 1, 20, 21, 0, 4, 15, 16, 1);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(DangerousGetRawExecutionContextgetWebName, 24, ref this, stateMachine);
        }
    }
}
