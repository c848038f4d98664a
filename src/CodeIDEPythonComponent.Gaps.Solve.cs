using Grasshopper.Kernel.Data;
using Python.Runtime;

namespace GhostWriter
{
    // The member of the Python component that SolveInstance (src/CodeIDEPythonComponent.SolveInstance.cs)
    // calls to fill tree outputs and that no compiled file declares.
    public sealed partial class CodeIDEPythonComponent
    {
        /// <summary>A nested Python list as a tree on one output: item i of the outer list on branch {i}.</summary>
        private void WriteNestedListToTree(PyObject value, int outputIndex)
        {
            var output = Params.Output[outputIndex];
            int branch = 0;
            foreach (PyObject item in new PyIterable(value))
            {
                var path = new GH_Path(branch++);
                if (item.HasAttr("__iter__") && !PyString.IsStringType(item))
                    foreach (PyObject leaf in new PyIterable(item))
                        output.AddVolatileData(path, output.VolatileData.get_Branch(path)?.Count ?? 0, ConvertPyObjectToDotNet(leaf));
                else
                    output.AddVolatileData(path, 0, ConvertPyObjectToDotNet(item));
            }
        }
    }
}
