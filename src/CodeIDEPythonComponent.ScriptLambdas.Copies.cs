namespace GhostWriter
{
    // Security: the parts of RuntimeSearchRequest in src/CodeIDEPythonComponent.ScriptLambdas.cs (a fragment
    // copy of CodeIDEPythonComponent) that no file holds: the fields its steps read and write and the
    // initializer its static constructor calls. Nothing creates it or runs its steps.
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class RuntimeSearchRequest
        {
            public string PrimaryIdentitySelectorDeleteLocalDataStore;

            public string TimerQueuesetApplicationUrl;

            // Its steps are called directly: no table.
            private static void GetHRForExceptiongetIsCanceled()
            {
            }
        }
    }
}
