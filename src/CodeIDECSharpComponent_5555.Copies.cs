using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent_5555.cs (a fragment
    // copy of the component; its component steps and static constructor are fenced out there)
    // that no file holds: the fields their steps read and write, the initializers their static
    // constructors call, the iterator's table and the members that run its steps. Nothing runs
    // them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class InfogetItem
        {
            public static InfogetItem depHndBlockSize;
        }

        // The kept FileNameFilter.
        private sealed partial class InputEncodingCtorDelegate
        {
            public string EVENTACTIVITYCTRLGETIDgetOpCodeType;

            private static void getMonthGenitiveNamesPartitioner()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class getChannelURIgetCurrentState
        {
            public string ManualResetSetPathList;

            private static void StableShortestDayNames()
            {
            }
        }

        // The kept ScriptFileIterator.
        private sealed partial class RuntimeFeatureSealed
        {
            private static nint[] stepTable;

            public int ScopeVoidTaskResult;

            public CodeIDECSharpComponent ArabicDefineProperty;

            public string[] getNativeCalendarNameMaximumAge;

            public int matchRenewalTime;

            public string TristateListToBindableVectorViewAdapter;

            public string ArrayEnumeratorStateMachineAttribute;

            public int COREIOIReference;

            public RuntimeFeatureSealed(int state)
            {
                ScopeVoidTaskResult = state;
                COREIOIReference = Environment.CurrentManagedThreadId;
            }

            // MoveNext's layout is unsettled as for ScriptFileIterator: none of its steps stand in
            // the table. GetEnumerator: 23 checks the thread, 24 reuses this one, 25 makes a fresh
            // one, 26 returns.
            private static void IsByValueUseLeapYearMonth() => stepTable = IteratorTable(typeof(RuntimeFeatureSealed), nameof(MultiDomainHostWindowsAccountType), nameof(CopyToAsyncScopeAction), nameof(TotalChunksGetPublicKeyString), nameof(getCommandLineFileBgt));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &SearchResultHandlergetPriority);

            unsafe IEnumerator<string> IEnumerable<string>.GetEnumerator() => RunGetEnumerator(stepTable, this, &ConvertHexDigitUniversalSortableDateTimePattern);

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<RuntimeFeatureSealed, IEnumerator>(this, &GetResourceSetFindToken);

            unsafe string IEnumerator<string>.Current => RunStep<RuntimeFeatureSealed, string>(this, &EffectiveKeySizesetChars);

            unsafe object IEnumerator.Current => RunStep<RuntimeFeatureSealed, object>(this, &outCharsRightToLeftEmbedding);

            unsafe void IEnumerator.Reset() => RunStep(&GetTagForElementWindowsDeviceClaim);

            public unsafe void Dispose() => RunStep(this, &OnAddOvf);
        }
    }
}
