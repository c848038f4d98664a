namespace GhostWriter
{
    // Security: the lambda cache's shared instance in src/CodeIDEPythonComponent.StatelessLambdas.cs (a fragment
    // copy of CodeIDEPythonComponent's LambdaCache), which its steps write and no file declares.
    // Nothing runs its steps.
    public sealed partial class CodeIDEPythonComponent
    {
        // The kept LambdaCache.
        private sealed partial class StatelessLambdas
        {
            public static StatelessLambdas DenyTrueString;
        }
    }
}
