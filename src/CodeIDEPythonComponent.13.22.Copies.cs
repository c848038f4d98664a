using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of ParenthesisFormatgetFactory in src/CodeIDEPythonComponent.13.22.cs (a
    // fragment copy of CodeIDEPythonComponent's attributes) that no file holds: its fields,
    // constructor and the initializer its static constructor calls. Nothing creates it or runs its
    // steps.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float getTotalFreeSpaceCustomErrorsMode;

        // The kept PythonComponentAttributes.
        private sealed partial class ParenthesisFormatgetFactory
        {
            private static nint[] stepTable;

            public RectangleF FileIOPermissionFirstMatchCodeGroup;

            public RectangleF getConcurrentSchedulerILOnly;

            public ParenthesisFormatgetFactory(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: getTotalSecondsGetChildren goes on at 3
            // (ComRegisterFunctionAttributeMethodSemanticsAttributes, the base render), which leaves to
            // 5 (ItemsIDispatchConstantAttribute, the return) through the finally handler
            // DefineTypeInitializerVisibleToAllHosts; the handler's number is told by no step.
            private static void ObjectMapInfoBeginEndAwaitableAdapter() => stepTable = RenderTable(typeof(ParenthesisFormatgetFactory), nameof(ComRegisterFunctionAttributeMethodSemanticsAttributes), nameof(ItemsIDispatchConstantAttribute));
        }
    }
}
