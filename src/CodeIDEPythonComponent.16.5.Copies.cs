using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.16.5.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float FUNCSTATICSoapNmtokens;

        // The kept PythonComponentAttributes.
        private sealed partial class SetLastAccessTimeILogicalThreadAffinative
        {
            private static nint[] stepTable;

            public RectangleF NumberBufferCMSSECTIONIDCOUNTERSETSECTION;

            public RectangleF getInvalidCultureNamePrivilegeNotHeldException;

            public SetLastAccessTimeILogicalThreadAffinative(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: BindToFieldOperations goes on at 3 (UpArrowgetIsFixedSize, the base render),
            // which leaves to 5 (DateTimeConstantAttributeFileStreamReadWriteTask, the return) through
            // the finally handler MethodRentalExplicitlySet; the handler's number is told by no step.
            private static void getAppDomainInitializerConfigurationFileValue() => stepTable = RenderTable(typeof(SetLastAccessTimeILogicalThreadAffinative), nameof(UpArrowgetIsFixedSize), nameof(DateTimeConstantAttributeFileStreamReadWriteTask));
        }

        private sealed partial class RemoveEmptyEntriesgetIsCompliant
        {
            public string cPropertiesToSetRuntimeMethodInfoStub;

            public string MinSupportedDateTimeCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITE;

            // Its steps are called directly: no table.
            private static void MSILEventCacheKey()
            {
            }
        }

        private sealed partial class getIsApplicationTrustedToRunRegistryValueKind
        {
            public PyRuntimeInfo ICustomQueryInterfaceExitCode;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> ByRefIsNewContextOK;

            private static void LazyHelpersArgumentInvalidRegistryViewCheck()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class GetFieldTokengetPublisher
        {
            public static GetFieldTokengetPublisher ConstructorArgumentsgetAssemblyName;
        }
    }
}
