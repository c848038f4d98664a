using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper.Kernel.Data;
using Python.Runtime;

namespace GhostWriter
{
    // Members of the Python component that its kept copy (src/CodeIDEPythonComponent.SolveInstance.cs,
    // .Constructor.cs, .PyRuntimeInfo.cs) calls and that no compiled file declares. The search and the probe
    // follow what the fragment steps of the other copies say of them (candidates from PATH, each
    // run with its output read within 60 s, at least 9 lines, the DLL joined from the library or
    // home folder and the DLL name, kept only when that file exists, the lowest version kept).
    public sealed partial class CodeIDEPythonComponent
    {
        // SolveInstance reads PythonExe before any search, so the record starts empty, not null.
        private PyRuntimeInfo pyRuntimeInfo = new PyRuntimeInfo();
        private string pyExePath;
        private bool pythonReady;

        private bool PythonReady => pythonReady && PythonEngine.IsInitialized;

        // The script's host scope; nothing in this copy sets one, so "self" and "ghenv" are None.
        private object ghpythonScope;

        // Printed by each candidate, one value a line, in the order ProbePython reads them.
        private const string ProbeScript =
            "import sys, sysconfig, os\n" +
            "print(sys.executable)\n" +
            "print(sys.base_prefix)\n" +
            "print(sysconfig.get_config_var('LIBDIR') or '')\n" +
            "print('%d.%d.%d' % sys.version_info[:3])\n" +
            "print(sysconfig.get_config_var('INSTSONAME') or sysconfig.get_config_var('LDLIBRARY') or '')\n" +
            "print(os.pathsep.join(sys.path))\n" +
            "print(int(sys.prefix != sys.base_prefix))\n" +
            "print(sysconfig.get_platform())\n" +
            "print(getattr(__import__('ssl'), 'OPENSSL_VERSION', ''))\n";

        /// <summary>The interpreters on PATH (python3, python), each probed; the lowest version that has its library.</summary>
        private static bool TryInitializePythonRuntime(out PyRuntimeInfo info)
        {
            info = FindPythonRuntimes()
                .Where(runtime => !string.IsNullOrEmpty(runtime.PythonDllPath))
                .Select(runtime => (runtime, version: Version.TryParse(runtime.PythonVersion, out Version v) ? v : null))
                .Where(pair => pair.version != null)
                .OrderBy(pair => pair.version)
                .Select(pair => pair.runtime)
                .FirstOrDefault();
            return info != null;
        }

        private static List<PyRuntimeInfo> FindPythonRuntimes()
        {
            var runtimes = new List<PyRuntimeInfo>();
            foreach (string candidate in PythonCandidates())
            {
                PyRuntimeInfo runtime = ProbePython(candidate, out string error);
                if (runtime != null && !runtimes.Any(r => r.PythonExe == runtime.PythonExe))
                    runtimes.Add(runtime);
            }
            return runtimes;
        }

        private static List<string> PythonCandidates()
        {
            string[] names = Environment.OSVersion.Platform == PlatformID.Win32NT ? new[] { "python.exe" } : new[] { "python3", "python" };
            var candidates = new List<string>();
            foreach (string folder in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator))
            {
                string entry = folder.Trim().Trim('"');
                if (string.IsNullOrWhiteSpace(entry)) continue;
                foreach (string name in names)
                {
                    string path = Path.Combine(entry, name);
                    if (File.Exists(path) && !candidates.Contains(path, StringComparer.OrdinalIgnoreCase))
                        candidates.Add(path);
                }
            }
            return candidates;
        }

        /// <summary>Runs one interpreter to read its runtime info; a failure gives null and its reason.</summary>
        private static PyRuntimeInfo ProbePython(string pythonExe, out string error)
        {
            error = string.Empty;
            try
            {
                var start = new ProcessStartInfo(pythonExe, "-c \"" + ProbeScript.Replace("\"", "\\\"") + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };
                using (Process process = Process.Start(start))
                {
                    var stdout = process.StandardOutput.ReadToEndAsync();
                    var stderr = process.StandardError.ReadToEndAsync();
                    if (!process.WaitForExit(60000))
                    {
                        try { process.Kill(); } catch { }
                        error = "timed out";
                        return null;
                    }
                    string[] lines = stdout.Result.Split('\n').Select(x => x.Trim()).ToArray();
                    if (lines.Length < 9)
                    {
                        error = stderr.Result;
                        return null;
                    }
                    var info = new PyRuntimeInfo
                    {
                        PythonExe = lines[0],
                        PythonHome = lines[1],
                        PythonLib = lines[2],
                        PythonVersion = lines[3],
                        VersionDll = lines[4],
                        SysPath = lines[5],
                        IsEmbedded = false,
                        Architecture = lines[7],
                        OpenSslVersion = lines[8]
                    };
                    if (string.IsNullOrEmpty(info.VersionDll)) return info;
                    foreach (string folder in new[] { info.PythonLib, info.PythonHome, Path.GetDirectoryName(pythonExe) })
                    {
                        if (string.IsNullOrEmpty(folder)) continue;
                        string dllPath = Path.Combine(folder, info.VersionDll);
                        if (File.Exists(dllPath))
                        {
                            info.PythonDllPath = dllPath;
                            break;
                        }
                    }
                    return info;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return null;
            }
        }

        /// <summary>Starts Python once, from the library that Runtime.PythonDLL names.</summary>
        private bool InitializePythonNET(out string error)
        {
            error = null;
            try
            {
                if (!PythonEngine.IsInitialized)
                {
                    if (string.IsNullOrEmpty(Python.Runtime.Runtime.PythonDLL) && !string.IsNullOrEmpty(pyRuntimeInfo?.PythonDllPath))
                        Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
                    PythonEngine.Initialize();
                    // The file watcher's reloads run Python on other threads, so the starting
                    // thread gives the interpreter lock up; each use takes it with Py.GIL().
                    PythonEngine.BeginAllowThreads();
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>A Python value as a .NET one: numbers, text, truth values, None, and lists of them.</summary>
        private static object ConvertPyObjectToDotNet(PyObject value)
        {
            if (value == null || value.IsNone()) return null;
            if (PyString.IsStringType(value)) return value.As<string>();
            if (value.GetPythonType().Name == "bool") return value.As<bool>();
            if (PyInt.IsIntType(value)) return value.As<long>();
            if (PyFloat.IsFloatType(value)) return value.As<double>();
            if (PyList.IsListType(value) || PyTuple.IsTupleType(value))
                return value.As<PyObject[]>().Select(ConvertPyObjectToDotNet).ToList();
            return value.AsManagedObject(typeof(object));
        }

        /// <summary>Raised with the runtime each time a Python evaluation is scheduled.</summary>
        private event Func<PyRuntimeInfo, Task> PyEvalTaskScheduler;

        /// <summary>The hash of the component's script file, as its header line names it.</summary>
        private static class ScriptFileHash
        {
            public static int ComputeHash(string folder, string identifier)
            {
                string path = Path.Combine(folder ?? string.Empty, identifier + ".py");
                if (!File.Exists(path)) return 0;
                unchecked
                {
                    int hash = (int)2166136261;
                    foreach (char c in File.ReadAllText(path)) hash = (hash ^ c) * 16777619;
                    return hash;
                }
            }
        }

        /// <summary>The component's stop button: a click cancels the current run (AfterSolveInstance resets it).</summary>
        private sealed class ModeButtonStop
        {
            public bool isClicked;
        }

        /// <summary>The component's standby button.</summary>
        private sealed class ModeButtonStandby
        {
            public bool isClicked;
        }
    }

    /// <summary>The window that the component's message boxes belong to: none, so they stand alone.</summary>
    internal static class Heliotropev2
    {
        internal static IWin32Window TheSilential => null;
    }
}

namespace PythonIDE.Properties
{
    /// <summary>The component's icon: the first commit holds no image for it, so Grasshopper draws its default.</summary>
    internal static class Resources
    {
        internal static Bitmap code_python => null;
    }
}
