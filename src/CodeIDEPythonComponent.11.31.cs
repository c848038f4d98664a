/*
 * Helpers that inspect a running Process and prepare choices of Python runtime. The process
 * helpers read the main module's base address as hex, report whether a process still runs, and
 * scan its loaded modules for the first DLL path or a python.exe path. The other helpers build a
 * list of candidate executables, drop a header entry and case-insensitive duplicates from a name
 * list, and wrap each remaining name in a PyRuntimeInfo. The methods share no state and need no
 * order of calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.IO.Pipes;

using Python.Runtime;

using Eto.Forms;
using Eto.Drawing;

using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;
using GH_IO.Serialization;

namespace GhostWriter
{
    /// <summary>
    /// Python IDE component made in GhostWriter.
    /// </summary>
    [Serializable]
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static string GetMainModuleAddress(Process process)
        {
            // Yields null when MainModule is null; otherwise the base address in uppercase hex
            // without a prefix, so 0x7FF6A0000000 gives "7FF6A0000000".
            return process
                .MainModule?
                .BaseAddress
                .ToInt64()
                .ToString("X");
        }

        private static bool IsProcessRunning(Process process)
        {
            // Off Windows the exit check is skipped, so any process counts as running there; an
            // exception while reading HasExited counts as not running.
            try
            {
                // Check if the process has exited (only on Windows)
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) && process.HasExited)
                    return false;
            }
            catch (Exception)
            {
                // We might not have permission to access this process
                return false;
            }

            return true;
        }

        private static string GetFirstDllModulePath(Process process)
        {
            // Enumerate loaded modules (DLLs)
            foreach (ProcessModule module in process.Modules)
            {
                // Modules are read in enumeration order, so the first file ending in .dll (any
                // case) is returned; null when none matches.
                string moduleName = module.FileName;
                if (!string.IsNullOrEmpty(moduleName) && moduleName.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                    return moduleName;
            }
            return default;
        }

        private List<string> GetDirectoryNames(List<string> toSerializeHelper, string fileHeader)
        {
            var comparer = StringComparer.OrdinalIgnoreCase;

            // Header removal is exact and case-sensitive, but Distinct keeps the first-seen
            // spelling, so "C:\Py", "c:\py" and the header give just "C:\Py".
            var distinctEnv = toSerializeHelper.Where(s => s != fileHeader)
                                   .Distinct(comparer)
                                   .ToList();

            return distinctEnv;
        }

        private static string GetPythonExecutablePath(Process process)
        {
            foreach (ProcessModule module in process.Modules)
            {
                string binPath = module.FileName;
                // Any path ending in python.exe matches, in any case, including names such as
                // mypython.exe; the method returns an empty string, not null, when nothing
                // matches.
                if (!string.IsNullOrEmpty(binPath) && binPath.EndsWith("python.exe", StringComparison.OrdinalIgnoreCase))
                {
                    return binPath;
                }
            }

            return "";

        }

        private static List<string> GetPythonExecutableCandidates()
        {
            List<string> pathsToCheck = new List<string> { "py.exe", "python.exe", "conda.exe", };
            // The source string is empty, so Split yields one empty entry, and the list ends up as
            // two empty strings followed by the three executable names.
            string commandLinePythonExecutablePath = new string("");
            // Split the list of paths.
            IEnumerable<string> splitCommandLine = commandLinePythonExecutablePath.Split(';');
            if (splitCommandLine == null)
            {
                return pathsToCheck;
            }
            else
            {
                // Inserting each entry at index 0 places later split entries ahead of earlier
                // ones.
                foreach (string splittedString in splitCommandLine)
                {
                    // Insert splitted path at 0,
                    pathsToCheck.Insert(0, splittedString);
                }
            }

            pathsToCheck.Insert(0, commandLinePythonExecutablePath);

            // Check each path in the list to ensure the option is valid
            foreach (string path in pathsToCheck)
            {
                // Check if the current path is empty or doesn't exist and continue to the next path if so.
                if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                    continue;

                return pathsToCheck; // Return the list once an existing directory is found
            }

            return pathsToCheck; // Return all candidates
        }

        private List<PyRuntimeInfo> CreateRuntimeInfos(List<string> directoryNames)
        {
            List<PyRuntimeInfo> pythonPathsStringListStr = new List<PyRuntimeInfo>();
            foreach (string subdirectory in directoryNames)
            {
                // The directory string is passed as both constructor arguments, and input order is
                // kept.
                PyRuntimeInfo pyRuntimeInfo = new PyRuntimeInfo(subdirectory, subdirectory);
                pythonPathsStringListStr.Add(pyRuntimeInfo);
            }
            return pythonPathsStringListStr;
        }
    }
}
