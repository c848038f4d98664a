using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent.10.22.cs and .11.20 (a
    // fragment copy of the component; its component steps and static constructor are fenced out
    // in .10.22) that no file holds: the fields their steps read and write, the initializers
    // their static constructors call, the iterator's table and the members that run its steps.
    // Nothing runs them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class ReadOnlyArrayListCOMServerHostFile
        {
            public static ReadOnlyArrayListCOMServerHostFile SubOvfTryPeek;
        }

        // The kept FileNameFilter.
        private sealed partial class DateTimeFormatInfoScannergetCatchType
        {
            public string ReturnXmlElementNamelocalFinally;

            private static void DataCollectorSynchronize()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class setMembershipConditionTryOpenExisting
        {
            public string IBindableIterablegetIsTypeDef;

            private static void GetTypeForObjectGetAdjustmentRules()
            {
            }
        }

        // The kept ScriptFileIterator (its static constructor is in .11.20).
        private sealed partial class NoFailureLogInnerException
        {
            private static nint[] stepTable;

            public int GetDoubleMuiResourceTypeIdStringEntry;

            public CodeIDECSharpComponent LastEventIsCanonical;

            public string[] TraceLoggingDataCollectorIsNull;

            public int ERRORMRMMAPNOTFOUNDZoneMembershipCondition;

            public string StringComparisonGetFieldFromHandle;

            public string VARFLAGFNONBROWSABLEDynData;

            public int setIgnorePersistedDecisionCreateObjRef;

            public NoFailureLogInnerException(int state)
            {
                GetDoubleMuiResourceTypeIdStringEntry = state;
                setIgnorePersistedDecisionCreateObjRef = Environment.CurrentManagedThreadId;
            }

            // MoveNext's layout is unsettled as for ScriptFileIterator: none of its steps stand in
            // the table. GetEnumerator: 23 (.11.20) checks the thread, 24 reuses this one, 25 makes
            // a fresh one, 26 (.11.20) returns.
            private static void SecureStringToCoTaskMemAnsiGetKeyAlgorithm() => stepTable = IteratorTable(typeof(NoFailureLogInnerException), nameof(CompareExchangeSerializationException), nameof(MaxBinaryLengthStackOverflowException), nameof(getDynamicMethodfromInclusive), nameof(NumUTCTimeMarkgetLongTimePattern));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &SchemaTypegetBaseDirectory);

            public unsafe IEnumerator<string> __n323c416ccb3048cb4319b21e() => RunGetEnumerator(stepTable, this, &StartListeninggetFullyQualifiedName);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<NoFailureLogInnerException, IEnumerator>(this, &UnpinnedDisplayName);

            unsafe string IEnumerator<string>.Current => RunStep<NoFailureLogInnerException, string>(this, &ResetConnectAccessArgument);

            unsafe object IEnumerator.Current => RunStep<NoFailureLogInnerException, object>(this, &UnsafeOnCompletedWindowsAccountType);

            unsafe void IEnumerator.Reset() => RunStep(&IsDSEnableActivateAsActivator);

            public unsafe void Dispose() => RunStep(this, &ConsoleKeyInfoSetAddOnMethod);
        }
    }
}
