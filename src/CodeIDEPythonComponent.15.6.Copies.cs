using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.15.6.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float getUnderlyingFieldMaximumAge;

        // The kept PythonComponentAttributes.
        private sealed partial class OutOfMemoryExceptionRsaKeyExchange
        {
            private static nint[] stepTable;

            public RectangleF RemotingXmlConfigFileDataAddIdentity;

            public RectangleF ICustomDebuggerNotificationCustomAttributeFormatException;

            public OutOfMemoryExceptionRsaKeyExchange(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: KeepAliveWarning goes on at 3 (GetAllFuncCustDatacDisplayClass, the base
            // render), which leaves to 5 (IReflectDNNd, the return) through the finally handler
            // GetDirectoriesTimeoutException; the handler's number is told by no step.
            private static void RevertDenySerializationInfo() => stepTable = RenderTable(typeof(OutOfMemoryExceptionRsaKeyExchange), nameof(GetAllFuncCustDatacDisplayClass), nameof(IReflectDNNd));
        }

        private sealed partial class AssemblyNameOff
        {
            public string IFileAssociationEntrysetNegativeSign;

            public string BackgroundYellowUtfString;

            // Its steps are called directly: no table.
            private static void StaticIndexRangePartitionerForArraygetDayOfWeek()
            {
            }
        }

        private sealed partial class getDeltaIsAutoLayout
        {
            public PyRuntimeInfo SetAddOnMethodgetPaths;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> ClaimsPrincipalSelectorNestedFamANDAssem;

            private static void TraceServicePackMinor()
            {
            }
        }
    }
}
