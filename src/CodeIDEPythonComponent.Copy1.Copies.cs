using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.cs (a fragment copy of
    // CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class PythonSignature
        {
            public string u;

            public List<ParamInfo> v;

            // Its steps are called directly: no table.
            private static void ArabicNumberCategory()
            {
            }
        }

        private sealed partial class PythonSelection
        {
            public string ag;

            public string ah;

            // Its steps are called directly: no table.
            private static void iFileStreamReadWriteTask()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class NumberTokenBoolean
        {
            public static NumberTokenBoolean setApplicationNameDisposition;
        }
    }
}
