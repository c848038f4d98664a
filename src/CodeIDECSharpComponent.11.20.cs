/*
 * Steps an enumerator over an array of strings, with each static method carrying out one
 * transition and reporting the next step through the ref nextState argument for its caller to
 * dispatch on. Shared state lives on the iterator instance: the string array, an index into it,
 * the current string, a state value and a thread id. One step sets state -1 and branches on
 * whether the owner's script folder exists, the loop steps compare the index with the array
 * length, and one step yields the element at the index with state 1. Other steps return false to
 * end the sequence, the enumerator-request steps choose by thread and state, and the static
 * constructor runs its setup once before the type is first used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Grasshopper;
using Grasshopper.Kernel.Data;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private sealed partial class NoFailureLogInnerException : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            /// <summary>
            /// Clears the array and the other reference field and puts the state at -2, so a later
            /// request for an enumerator takes the state -2 branch.
            /// </summary>
            private static void ConsoleKeyInfoSetAddOnMethod(ref int nextState, ref int resume, ref int spare, CodeIDECSharpComponent.NoFailureLogInnerException iterator)
            {
                iterator.StringComparisonGetFieldFromHandle = null;
                iterator.TraceLoggingDataCollectorIsNull = null;
                iterator.GetDoubleMuiResourceTypeIdStringEntry = -2;
                resume = 0;
            }

            /// <summary>
            /// Ends the sequence by returning false after dropping the array reference, so the
            /// strings can be collected even while the iterator is still held.
            /// </summary>
            private static bool DaylightTimeStructcontinuation(ref int nextState, ref int resume, ref int spare, ref int spare2, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string text, NoFailureLogInnerException iterator)
            {
                iterator.TraceLoggingDataCollectorIsNull = null;
                bool result = false;
                resume = 0;
                return result;
            }

            /// <summary>
            /// Branch target is 11 while the index is inside the array and 14 once it has reached
            /// the end; for index 3 and length 3, 0 * -3 + 14 gives 14. The array must be non-null
            /// here.
            /// </summary>
            private static bool IsNullOrWhiteSpaceDispatchChannelSinkProvider(ref int nextState, ref int resume, ref int spare, ref int spare2, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string text, NoFailureLogInnerException iterator)
            {
                int next = (iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition < iterator.TraceLoggingDataCollectorIsNull.Length ? 1 : 0) * -3 + 14;
                nextState = next;
                return false;
            }

            /// <summary>
            /// Hands the given enumerator back as the result without making a new instance.
            /// </summary>
            private static IEnumerator<string> NumUTCTimeMarkgetLongTimePattern(ref int nextState, ref int resume, ref int spare, ref CodeIDECSharpComponent.NoFailureLogInnerException enumerator, NoFailureLogInnerException iterator)
            {
                CodeIDECSharpComponent.NoFailureLogInnerException result = enumerator;
                resume = 0;
                return result;
            }

            /// <summary>
            /// Next state is 24 when the current thread matches the stored thread id, since (1 - 1)
            /// * -1 + 24 is 24, and 25 on any other thread, since (0 - 1) * -1 + 24 is 25.
            /// </summary>
            private static IEnumerator<string> CompareExchangeSerializationException(ref int nextState, ref int resume, ref int spare, ref CodeIDECSharpComponent.NoFailureLogInnerException enumerator, NoFailureLogInnerException iterator)
            {
                bool sameThread = iterator.setIgnorePersistedDecisionCreateObjRef == Environment.CurrentManagedThreadId;
                int next = ((sameThread ? 1 : 0) + -1) * -1 * 1 + 24;
                nextState = next;
                IEnumerator<string> result = default(IEnumerator<string>);
                return result;
            }

            /// <summary>
            /// Yields one element: the string at the current index becomes both the out item and
            /// the Current value, and state 1 marks the iterator as suspended after a yield.
            /// </summary>
            private static bool SoapEntityGetPermission(ref int nextState, ref int resume, ref int spare, ref int spare2, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string text, NoFailureLogInnerException iterator)
            {
                string current = iterator.TraceLoggingDataCollectorIsNull[iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition];
                item = current;
                iterator.VARFLAGFNONBROWSABLEDynData = item;
                iterator.GetDoubleMuiResourceTypeIdStringEntry = 1;
                bool result = true;
                resume = 0;
                return result;
            }

            /// <summary>
            /// Next state is 23 when the state is -2 and 25 otherwise, since (0 - 1) * -1 * 2 + 23
            /// gives 25.
            /// </summary>
            private static IEnumerator<string> StartListeninggetFullyQualifiedName(ref int nextState, ref int resume, ref int spare, ref CodeIDECSharpComponent.NoFailureLogInnerException enumerator, NoFailureLogInnerException iterator)
            {
                int next = ((iterator.GetDoubleMuiResourceTypeIdStringEntry == -2 ? 1 : 0) + -1) * -1 * 2 + 23;
                nextState = next;
                IEnumerator<string> result = default(IEnumerator<string>);
                return result;
            }

            /// <summary>
            /// Next state is 6 when ScriptFolderExists returns true and 5 when it returns false;
            /// the state is set to -1 before that call.
            /// </summary>
            private static bool RSASignaturePaddingModeSoapIdref(ref int nextState, ref int resume, ref int spare, ref int spare2, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string text, NoFailureLogInnerException iterator)
            {
                iterator.GetDoubleMuiResourceTypeIdStringEntry = -1;
                int next = (owner.ScriptFolderExists() ? 1 : 0) * 1 + 5;
                nextState = next;
                return false;
            }

            /// <summary>
            /// Any call throws NotSupportedException, so this enumerator cannot be rewound.
            /// </summary>
            private static void IsDSEnableActivateAsActivator(ref int nextState, ref int resume, ref int spare)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Returns false with no side effects, ending the sequence.
            /// </summary>
            private static bool GetFilesC(ref int nextState, ref int resume, ref int spare, ref int spare2, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string text, NoFailureLogInnerException iterator)
            {
                bool result = false;
                resume = 0;
                return result;
            }

            /// <summary>
            /// Returns the result of __n323c416ccb3048cb4319b21e typed as the non-generic
            /// IEnumerator.
            /// </summary>
            private static IEnumerator UnpinnedDisplayName(ref int nextState, ref int resume, ref int spare, NoFailureLogInnerException iterator)
            {
                IEnumerator<string> enumerator = iterator.__n323c416ccb3048cb4319b21e();
                resume = 0;
                return enumerator;
            }

            /// <summary>
            /// Reads the string stored by the yield step, so it shows the last yielded element.
            /// </summary>
            private static string ResetConnectAccessArgument(ref int nextState, ref int resume, ref int spare, NoFailureLogInnerException iterator)
            {
                string result = iterator.VARFLAGFNONBROWSABLEDynData;
                resume = 0;
                return result;
            }

            /// <summary>
            /// Returns false with no side effects, ending the sequence.
            /// </summary>
            private static bool GetFieldFromHandleDigestAlgorithm(ref int nextState, ref int resume, ref int spare, ref int spare2, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string text, NoFailureLogInnerException iterator)
            {
                bool result = false;
                resume = 0;
                return result;
            }

            /// <summary>
            /// Resumes after a yield: it sets state -1, advances the index, then applies the same
            /// bounds test to choose 11 or 14.
            /// </summary>
            private static bool SingleDefaultInvariant(ref int nextState, ref int resume, ref int spare, ref int spare2, ref CodeIDECSharpComponent owner, ref object boxed, ref string item, ref string text, NoFailureLogInnerException iterator)
            {
                iterator.GetDoubleMuiResourceTypeIdStringEntry = -1;
                iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition++;
                int next = (iterator.ERRORMRMMAPNOTFOUNDZoneMembershipCondition < iterator.TraceLoggingDataCollectorIsNull.Length ? 1 : 0) * -3 + 14;
                nextState = next;
                return false;
            }

            static NoFailureLogInnerException()
            {
                SecureStringToCoTaskMemAnsiGetKeyAlgorithm();
            }
        }
    }
}
