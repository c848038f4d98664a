using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent.15.3.cs (a fragment
    // copy of the component; its component steps and static constructor are fenced out there)
    // that no file holds: the fields their steps read and write, the initializers their static
    // constructors call, the iterator's table and the members that run its steps. Nothing runs
    // them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class GenericTypeParameterBuilderEncrypt
        {
            public static GenericTypeParameterBuilderEncrypt GetConstantValueCallContext;
        }

        // The kept FileNameFilter.
        private sealed partial class SEPUnksetCodeBase
        {
            public string ScheduledConcurrentgetLegalBlockSizes;

            private static void FromIdgetIsSet()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class NamespaceResolverForIntrospectiongetKeyData
        {
            public string setPublicKeysetApplicationBase;

            private static void GetHostSuppliedAssemblyEvidenceTypesFirst()
            {
            }
        }

        // The kept ScriptFileIterator. This copy holds some of MoveNext's steps but not its first
        // (the one that reads the state), so MoveNext stops at once, as do the members with no
        // step here. GetEnumerator: 23 checks the thread, 24 reuses this one, 26 returns; the
        // step that makes a fresh iterator (25) is in no step of this copy, so 25 stays 0.
        private sealed partial class TOKENPRIMARYGROUPIIDICMS
        {
            private static readonly nint[] stepTable = StepTable(typeof(TOKENPRIMARYGROUPIIDICMS), 27,
                (23, nameof(setAsErrorIDisposableToIClosableAdapter)), (24, nameof(getAlgorithmDSASignatureFormatter)), (26, nameof(getIsHeldByCurrentThreadOpenWrite)));

            public int ConfigIdMessageSurrogate;

            public string[] CurrentlyExecutingTaskCountGetTypeInfoOfGuid;

            public int getRestRijndaelManaged;

            public string UniversalSortableDateTimePatternIDLFLAGFIN;

            public int FUNCSTATICUrlAttribute;

            public bool MoveNext() => throw NoStep();

            public unsafe IEnumerator<string> GetEnumerator() => RunGetEnumerator(stepTable, this, &JaggedgetDeclaredProperties);

            IEnumerator IEnumerable.GetEnumerator() => throw NoStep();

            unsafe string IEnumerator<string>.Current => RunStep<TOKENPRIMARYGROUPIIDICMS, string>(this, &CodeGroupPositionMarkerPrefixref);

            object IEnumerator.Current => throw NoStep();

            void IEnumerator.Reset() => throw NoStep();

            public void Dispose() => throw NoStep();
        }
    }
}
