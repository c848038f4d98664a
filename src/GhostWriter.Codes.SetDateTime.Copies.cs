using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/GhostWriter.Codes.SetDateTime.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class ModuleEntry
        {
            public string nameValue;

            public string versionValue;

            // Its steps are called directly: no table.
            private static void InitializeModuleEntryType()
            {
            }
        }

        private sealed partial class MessageClosure
        {
            public PyRuntimeInfo runtime;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message;

            private static void InitializeMessageClosureType()
            {
            }
        }

        private sealed partial class CallbackClosure
        {
            public dynamic target;

            public object argument;

            private static void InitializeCallbackClosureType()
            {
            }
        }
    }
}
