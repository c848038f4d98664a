namespace GhostWriter
{

    /// <summary>
    /// Embedded Python IDE (code editor / evaluator) component that runs its
    /// scripts through the pythonnet (Python.NET) runtime.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
    }
}
