using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.py.cs (a fragment copy of
    // CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class MaxSizegetIsIn
        {
            public string getOutputEncodingErrorReportUrl;

            public string FailuregetFaultActor;

            // Its steps are called directly: no table.
            private static void ClassEventHandle()
            {
            }
        }

        private sealed partial class MoveDXDSN
        {
            public PyRuntimeInfo GetByIndexOpCodes;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> getScopeHex;

            private static void GetUIntDefaultBinder()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class FilterTypeNameLdindU
        {
            public static FilterTypeNameLdindU SortedListEnumeratorSyncProcessMessage;
        }
    }
}
