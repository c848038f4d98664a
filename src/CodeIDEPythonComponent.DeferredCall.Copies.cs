using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.DeferredCall.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class StringPair
        {
            public string first;

            public string second;

            // Its steps are called directly: no table.
            private static void InitStringPairStatics()
            {
            }
        }

        private sealed partial class RuntimeMessageClosure
        {
            public PyRuntimeInfo runtime;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message;

            private static void InitMessageClosureStatics()
            {
            }
        }

        private sealed partial class DeferredCall
        {
            public dynamic target;

            public object argument;

            private static void InitDeferredCallStatics()
            {
            }
        }
    }
}
