using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of DependentOSMetadataSupportUrlgetAllInternalsVisible in
    // src/CodeIDEPythonComponent.11.21.cs (a fragment copy of CodeIDEPythonComponent's attributes)
    // that no file holds: its fields, constructor and the initializer its static constructor calls.
    // Nothing creates it or runs its steps.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float ActivationListenerPtrToStringAuto;

        // The kept PythonComponentAttributes.
        private sealed partial class DependentOSMetadataSupportUrlgetAllInternalsVisible
        {
            private static nint[] stepTable;

            public RectangleF CreateDefaultTypeInfosetOwner;

            public RectangleF UnhandledExceptionEventArgsAddMilliseconds;

            public DependentOSMetadataSupportUrlgetAllInternalsVisible(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Render: NonGenericToGenericIteratorGetExceptionPointers goes on at 3
            // (getEventHandlerTypeTypesWhenNeeded, the base render), which leaves to 5
            // (ResourceTypeIdStringgetDigestValue, the return) through the finally handler
            // NoPromptgetComparer; the handler's number is told by no step.
            private static void FoundYearPatternFlagReflectionOnlyGetAssemblies() => stepTable = RenderTable(typeof(DependentOSMetadataSupportUrlgetAllInternalsVisible), nameof(getEventHandlerTypeTypesWhenNeeded), nameof(ResourceTypeIdStringgetDigestValue));
        }
    }
}
