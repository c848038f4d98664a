namespace GhostWriter
{
    // Security: the initializers that the static constructors of the nested types in
    // src/CodeIDEPythonComponent.RuntimeSelection.cs (a fragment copy of CodeIDEPythonComponent) call, which no
    // file holds. Their types have no steps, so there is nothing to fill.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class PersistedSettings
        {
            private static void TryParseSizeConst()
            {
            }
        }

        private sealed partial class RuntimeSelection
        {
            private static void LUIDWriteAttributes()
            {
            }
        }
    }
}
