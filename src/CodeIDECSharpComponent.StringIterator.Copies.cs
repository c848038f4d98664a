using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of ClassNameFilter and StringIterator in
    // src/CodeIDECSharpComponent.StringIterator.cs (a fragment copy of the component; its component steps,
    // static constructor and repeated types are fenced out there) that no file holds: the fields
    // their steps read and write, the initializer the static constructor calls, the iterator's
    // table and the members that run its steps. Nothing runs them. The two iterator steps in
    // .12.2 use other field names (state, index, items, current), so they stay out.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept ClassNameMatcher.
        private sealed partial class ClassNameFilter
        {
            public string MetadataSectionKeyInfoElementsetVersionCompatibility;

            private static void ExternalThreadingGetPrime()
            {
            }
        }

        // The kept ScriptFileIterator. This copy holds neither MoveNext's first step nor the
        // typed GetEnumerator's (nor Reset's or Dispose's): those members stop at once. Its
        // thread check (23) and the step that makes a fresh iterator (25) stand at their numbers.
        private sealed partial class StringIterator
        {
            private static readonly nint[] stepTable = StepTable(typeof(StringIterator), 27,
                (23, nameof(CheckThreadForReuse)), (25, nameof(CreateIterator)));

            public int IsDSTraverse;

            public CodeIDECSharpComponent opEqualitygetIV;

            public string[] StringToHGlobalAutoTimeZoneKeyName;

            public int SystemTimeConvRUn;

            public string XsdTypeGetInteropTypeFromXmlElement;

            public int StructLayoutAttributegetMinorVersion;

            public StringIterator(int state)
            {
                IsDSTraverse = state;
                StructLayoutAttributegetMinorVersion = Environment.CurrentManagedThreadId;
            }

            public bool MoveNext() => throw NoStep();

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => throw NoStep();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<StringIterator, IEnumerator>(this, &GetNonGenericEnumerator);

            unsafe string IEnumerator<string>.Current => RunStep<StringIterator, string>(this, &GetCurrent);

            unsafe object IEnumerator.Current => RunStep<StringIterator, object>(this, &GetCurrentObject);

            void IEnumerator.Reset() => throw NoStep();

            public void Dispose() => throw NoStep();
        }
    }
}
