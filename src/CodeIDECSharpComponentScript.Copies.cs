using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDECSharpComponentScript.cs (a fragment
    // copy of the component; its component steps are fenced out there) that no file holds: the
    // fields their steps read and write, the initializers their static constructors call, and the
    // members that run their steps. Nothing runs them.
    public sealed partial class CodeIDECSharpComponent
    {
        // A member of a copy's iterator whose step is in no file stops at once.
        private static InvalidOperationException NoStep() => new InvalidOperationException("Held by no file.");

        // The kept Lambdas.
        private sealed partial class getLabelRights
        {
            public static getLabelRights getRootGetStandardSandbox;
        }

        // The kept FileNameFilter.
        private sealed partial class SetAllInternalMemberValueE
        {
            public string orderablePartitionerSourcesetString;

            private static void PRIExceptionInfoCategory()
            {
            }
        }

        // The kept ClassNameMatcher.
        private sealed partial class UCOMIStreamTrimFree
        {
            public string getHasVarArgsTYPEFLAGFCANCREATE;

            private static void TaskWaitContinuationStartedObjectString()
            {
            }
        }

        // The kept ScriptFileIterator. This copy holds only some of MoveNext's steps and the
        // untyped GetEnumerator's: MoveNext's layout is unsettled as for ScriptFileIterator, so
        // the table holds none of them; the members with no step in this copy stop at once.
        private sealed partial class HasVarArgsLCID
        {
            private static readonly nint[] stepTable = new nint[27];

            public int LocalAuthorityGetContainingTypeLib;

            public CodeIDECSharpComponent MembershipConditionNativeRegisterRelative;

            public string[] setPrivateBinPathAllocHGlobal;

            public int UnspecifiedSubstring;

            public string EuropeanNumberSeparatorCLAIMSECURITYATTRIBUTESINFORMATION;

            public string SetRemoveOnMethodBodyName;

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &tdescAliasgetIsHomogenous);

            public IEnumerator<string> __n323c416ccb3048cb4319b21e() => throw NoStep();

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<HasVarArgsLCID, IEnumerator>(this, &IsCallbackRecycle);

            string IEnumerator<string>.Current => throw NoStep();

            object IEnumerator.Current => throw NoStep();

            void IEnumerator.Reset() => throw NoStep();

            public void Dispose() => throw NoStep();
        }
    }
}
