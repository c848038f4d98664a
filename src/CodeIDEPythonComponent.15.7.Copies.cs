using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of RemoveAceIsFamilyAndAssembly in src/CodeIDEPythonComponent.15.7.cs (a
    // fragment copy of CodeIDEPythonComponent's attributes) that no file holds: its fields,
    // constructor and the initializer its static constructor calls. Nothing creates it or runs its
    // steps.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float MarshalDirectiveExceptionInterrupt;

        // The kept PythonComponentAttributes.
        private sealed partial class RemoveAceIsFamilyAndAssembly
        {
            private static nint[] stepTable;

            public RectangleF PreferredBitgetActivationArguments;

            public RectangleF EventDatagetIsBrowserSave;

            public RemoveAceIsFamilyAndAssembly(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: BinaryAssemblyGetArrayMethodToken goes on at 3 (getPathsAssemblyMetadataAttribute,
            // the base render), which leaves to 5 (RemUnPath, the return) through the finally handler
            // getSourceNameGetAnonymous; the handler's number is told by no step.
            private static void opOnesComplementsetFirstPermissionThatFailed() => stepTable = RenderTable(typeof(RemoveAceIsFamilyAndAssembly), nameof(getPathsAssemblyMetadataAttribute), nameof(RemUnPath));
        }
    }
}
