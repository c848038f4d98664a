using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of CollectFromServerContextAnsiClass in src/CodeIDEPythonComponent.12.17.cs
    // (a fragment copy of CodeIDEPythonComponent's attributes) that no file holds: its fields,
    // constructor and the initializer its static constructor calls. Nothing creates it or runs its
    // steps.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float CommandLinegetDaylightDelta;

        // The kept PythonComponentAttributes.
        private sealed partial class CollectFromServerContextAnsiClass
        {
            private static nint[] stepTable;

            public RectangleF StrongNameInformational;

            public RectangleF CreateSubdirectorySecurityTreatAsSafeAttribute;

            public CollectFromServerContextAnsiClass(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: LifetimeEntryCreateSpecificCulture goes on at 3
            // (getLocalDateTimeTokenRestrictedDeviceGroups, the base render), which leaves to 5
            // (GetStringConstantCodeTypeMask, the return) through the finally handler
            // StatusLevelRawDefaultValue; the handler's number is told by no step.
            private static void GetEnumNamesCheckTypeSecurity() => stepTable = RenderTable(typeof(CollectFromServerContextAnsiClass), nameof(getLocalDateTimeTokenRestrictedDeviceGroups), nameof(GetStringConstantCodeTypeMask));
        }
    }
}
