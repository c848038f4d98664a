using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponent.10.40.cs (a fragment
    // copy of the component; its component steps and static constructor are fenced out there)
    // that no file holds: the fields their steps read and write, the initializers their static
    // constructors call, the iterator's table and the members that run its steps. Nothing runs
    // them.
    public sealed partial class CodeIDECSharpComponent
    {
        // The kept Lambdas.
        private sealed partial class getSponsorshipTimeoutgetHours
        {
            public static getSponsorshipTimeoutgetHours FromCurrentSynchronizationContextMiddleEastFrench;
        }

        // The kept FileNameFilter.
        private sealed partial class StringToHGlobalAutoContextMarshalException
        {
            public string IntersectInternalCrossContextDelegate;

            private static void InvalidOperationEmptyStackPushpush()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class ThreadPoolGlobalsConstructorBuilder
        {
            public string ResolvedAssembliesUnsafeToString;

            private static void NumEndFormatDouble()
            {
            }
        }

        // The kept ScriptFileIterator. This copy holds MoveNext's first step and one more, the
        // untyped GetEnumerator's, Reset's and the step that makes a fresh iterator (25 in the
        // kept ones' numbers). MoveNext's layout is unsettled as for ScriptFileIterator; the
        // typed GetEnumerator's first step is in no step of this copy, so it and the members with
        // no step here stop at once.
        private sealed partial class SoapTypeAttributeIDynamicMessageSink
        {
            private static readonly nint[] stepTable = StepTable(typeof(SoapTypeAttributeIDynamicMessageSink), 27,
                (25, nameof(RuntimeArgumentHandlesetCurrentCulture)));

            public int PreventClassMembersTOKENGROUPS;

            public CodeIDECSharpComponent MathreadPos;

            public string[] TokenPrimaryGroupSystemConfigurationFile;

            public int ToUpperInvariantRectArray;

            public SoapTypeAttributeIDynamicMessageSink(int state)
            {
                PreventClassMembersTOKENGROUPS = state;
            }

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &DriveFormatTypeIdentifierAttribute);

            public IEnumerator<string> __n323c416ccb3048cb4319b21e() => throw NoStep();

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<SoapTypeAttributeIDynamicMessageSink, IEnumerator>(this, &VBByRefStrDynamicBaseValue);

            string IEnumerator<string>.Current => throw NoStep();

            object IEnumerator.Current => throw NoStep();

            unsafe void IEnumerator.Reset() => RunStep(&StringToLonggetStringValue);

            public void Dispose() => throw NoStep();
        }
    }
}
