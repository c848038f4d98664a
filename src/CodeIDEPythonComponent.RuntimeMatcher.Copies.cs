using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.RuntimeMatcher.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class TextPair
        {
            public string SetStateMachineIsAuthenticated;

            public string ExecutionAndPublicationNameInvalid;

            // Its steps are called directly: no table.
            private static void GetRectArrayNestedPublic()
            {
            }
        }

        private sealed partial class RuntimeMessageHolder
        {
            public PyRuntimeInfo DBNullAwaitTaskContinuation;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> ReadWriteVTCF;

            private static void SetupInformationDaylightTransitionStart()
            {
            }
        }

        private sealed partial class DeferredInvocation
        {
            public dynamic RuntimeFieldInfoStubSetAsNULL;

            public object setNegativeSignEnableCount;

            private static void EnumEqualityComparerParallelFork()
            {
            }
        }

        private sealed partial class RuntimeMatcher
        {
            private static nint[] stepTable;

            public PyRuntimeInfo PermissionSetTripleoutIndex;

            public Version PtrToStringBSTRArrayListDebugView;

            // CheckSameExeStep gives 2 (same executable) or 3 (RejectRuntime); CheckVersionPresentStep
            // gives 6 (IsNewerVersion) or 7 (RejectPair). 2 is HasSameVersion or MatchesVersion (the
            // same code; which one is not told), so it stays 0.
            private static void BadHashMethodBuilder() => stepTable = MatchTable(typeof(RuntimeMatcher), nameof(RejectRuntime), nameof(IsNewerVersion), nameof(RejectPair));
        }
    }
}
