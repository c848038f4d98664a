namespace GhostWriter
{
    // Security: the part of ComponentLambdas in src/CodeIDEBaseComponent.ComponentLambdas.cs (the copy's lambda
    // cache, the kept LambdaCache) that no file holds: the shared instance its steps create.
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class ComponentLambdas
        {
            public static ComponentLambdas Instance;
        }
    }
}
