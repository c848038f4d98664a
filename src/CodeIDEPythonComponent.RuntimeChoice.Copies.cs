namespace GhostWriter
{
    // Security: the initializer that RuntimeChoice's static constructor in
    // src/CodeIDEPythonComponent.RuntimeChoice.cs (a fragment copy of CodeIDEPythonComponent) calls, which no
    // file holds. Its steps are called directly: no table. Nothing creates it or runs its steps.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class RuntimeChoice
        {
            private static void InitializeChoiceType()
            {
            }
        }
    }
}
