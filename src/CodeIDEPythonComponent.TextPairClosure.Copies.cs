using System;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.TextPairClosure.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class CheckResultClosure
        {
            public PyRuntimeInfo CompilationRelaxationsAttributeSetting;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> MdaUmAlQuraCalendar;

            private static void getStackBehaviourPushDriveType()
            {
            }
        }

        private sealed partial class TextPairClosure
        {
            public string DecodeXmlNamespaceForClrTypeNamespacegetIsCOMObject;

            public string ArgumentNullGetDecoder;

            // Its steps are called directly: no table.
            private static void GCInducedgetDayOfYear()
            {
            }
        }

        private sealed partial class DeferredCallClosure
        {
            public dynamic YearSpaceSignatureAlgorithm;

            public object OSArchitecturePMDesignator;

            private static void TypeNAssemblygetFaultCode()
            {
            }
        }
    }
}
