using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace GhostWriter
{
    /// <summary>
    /// Python CodeIDE for executing Python scripts in Grasshopper using Python.NET
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region path utils

        /// <summary>
        /// Compares two paths by their full form, ignoring case.
        /// </summary>
        private static bool IsSamePath(string first, string second)
        {
            StringComparison comparison = StringComparison.OrdinalIgnoreCase;
            // Both paths are expanded first, so relative forms such as "a\..\b.py" and "b.py"
            // compare equal when they resolve to the same location.
            bool isSame = string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            return isSame;
        }

        /// <summary>
        /// Checks whether the file has one of the given extensions.
        /// </summary>
        private static bool HasSupportedExtension(string path, HashSet<string> extensions)
        {
            string extension = Path.GetExtension(path);
            // The extension includes its leading dot, so the set must hold entries like ".py".
            return extensions.Contains(extension);
        }

        /// <summary>
        /// Reads the content of a script file.
        /// </summary>
        private static string ReadScriptFile(string path)
        {
            return File.ReadAllText(path);
        }

        #endregion path utils

        #region process utils

        /// <summary>
        /// Waits up to one minute for the process and returns what it wrote to the error stream.
        /// A process that does not finish in time is stopped.
        /// </summary>
        private static string ReadProcessErrors(Process process)
        {
            var outputTask = process.StandardOutput.ReadToEndAsync();
            var errorTask = process.StandardError.ReadToEndAsync();

            // Both streams are read asynchronously before waiting so a full stdout or stderr pipe
            // cannot block the child and stall it until the 60000 ms limit.
            bool exited = process.WaitForExit(60000);
            if (!exited) KillProcess(process);

            // Waiting on the output task drains stdout even though it is discarded; after a kill
            // the pipes close, so both results complete.
            _ = outputTask.Result;
            string errors = errorTask.Result;
            return errors;
        }

        #endregion process utils

        #region data conversion

        /// <summary>
        /// Converts python objects to managed objects of the given type.
        /// </summary>
        private static List<object> ConvertToManaged(List<PyObject> items, Type targetType)
        {
            var results = new List<object>();
            foreach (PyObject item in items)
            {
                object managed = item.AsManagedObject(targetType);
                results.Add(managed);
            }
            return results;
        }

        /// <summary>
        /// Reads every input as a data tree of its declared type and stores it in the argument array.
        /// </summary>
        private void CollectInputTrees(IGH_DataAccess DA, object[] arguments, int argumentIndex)
        {
            // The generic GetDataTree definition is looked up once and closed over each input's
            // resolved item type inside the loop.
            MethodInfo getDataTree = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(method => method.Name == "GetDataTree" && method.IsGenericMethodDefinition);

            for (int parameterIndex = 0; parameterIndex < InputParameters.Count; parameterIndex++)
            {
                Type itemType = ScriptTypes.TypeMap.Resolve(InputParameters[parameterIndex].Type);
                object tree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(itemType));

                MethodInfo typedGetDataTree = getDataTree.MakeGenericMethod(itemType);
                // The tree goes in an object array because GetDataTree takes it as an out
                // parameter; reflection writes the filled tree back into callArguments[1], not
                // into the local.
                object[] callArguments = new object[] { parameterIndex, tree };
                _ = (bool)typedGetDataTree.Invoke(DA, callArguments);

                // Input and argument positions both advance by one per parameter, so input 0 lands
                // at the starting argumentIndex, input 1 at the next slot, and so on.
                arguments[argumentIndex] = callArguments[1];
                argumentIndex++;
            }
        }

        #endregion data conversion
    }
}
