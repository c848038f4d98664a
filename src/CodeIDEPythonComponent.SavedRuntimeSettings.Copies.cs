namespace GhostWriter
{
    // Security: the initializer that SavedRuntimeSettings' static constructor in
    // src/CodeIDEPythonComponent.SavedRuntimeSettings.cs (a fragment copy of CodeIDEPythonComponent) calls, which no
    // file holds. The type has no steps, so there is nothing to fill.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class SavedRuntimeSettings
        {
            private static void StopDiscretionaryAclAutoInheritRequired()
            {
            }
        }
    }
}
