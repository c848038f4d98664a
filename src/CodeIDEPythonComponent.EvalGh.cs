using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        PyObject InvokeScriptFunction(PyTuple args, PyDict kwargs)
        {
            // Make sure the cached script object is current before calling it
            UpdateCacheScriptObject();

            // Throws if the cached field is not a PyObject after the update above.
            PyObject result = ((PyObject)LastCalledTypeAtIdref).Invoke(args, kwargs);
            return result;
        }
    }
}
