using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;

namespace GhostWriter
{
    /// <summary>
    /// Written for Security: the members of the Python component that the base component's contract
    /// asks for and that no readable copy holds (the fragment copies cut them into numbered steps
    /// whose tables are in no file, and the scripts they pass to Python are hidden text). Written
    /// from the steps' names and comments: the parameters are read through Python's ast module from
    /// the function named after the component, with type hints from comment and docstring lines
    /// ("name: type - description", group 1 the name, 2 the type, 3 the description); the menu lists
    /// the found runtimes and installs the script folder's requirements with pip.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent
    {
        protected override string LanguageName => "Python";

        protected override string FileDialogFilter => "Python files (*.py)|*.py";

        protected override object RuntimeInfo => pyRuntimeInfo;

        /// <summary>The runtime that Python was started from; one per process.</summary>
        private static PyRuntimeInfo startedRuntime;

        /// <summary>Installs from every instance of the component run one at a time.</summary>
        private static readonly object InstallLock = new object();

        /// <summary>
        /// The default script. SolveInstance calls the module's attribute named after the component;
        /// the identifier may start with a digit, which no def can take, so the function is handed
        /// on under the module's name.
        /// </summary>
        protected override string GetDefaultScriptCode() =>
            "def main(x, y):\n" +
            "    \"\"\"x: float - first number\n" +
            "    y: float - second number\n" +
            "    a: float - their sum\"\"\"\n" +
            "    a = x + y\n" +
            "    myOutputDict[\"a\"] = a\n" +
            "    return a\n" +
            "\n\n" +
            "globals()[__name__] = main\n";

        /// <summary>Starts Python once per process, from the selected runtime or the one the search finds.</summary>
        private bool StartPython(out string error)
        {
            error = null;
            if (PythonEngine.IsInitialized)
            {
                pyRuntimeInfo = startedRuntime ?? pyRuntimeInfo;
                pythonReady = true;
                return true;
            }
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe))
            {
                if (!TryInitializePythonRuntime(out PyRuntimeInfo info))
                {
                    error = "Python runtime not initialized and auto-detect failed.";
                    return false;
                }
                pyRuntimeInfo = info;
            }
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;
            pyExePath = pyRuntimeInfo.PythonExe;
            pythonReady = InitializePythonNET(out error);
            if (pythonReady)
            {
                startedRuntime = pyRuntimeInfo;
                AddPackagesFolderToPath();
            }
            return pythonReady;
        }

        /// <summary>Puts the packages folder on sys.path, and drops the import caches so a new install is seen.</summary>
        private void AddPackagesFolderToPath()
        {
            using (Py.GIL())
            {
                dynamic sys = Py.Import("sys");
                string folder = GetPackagesFolderPath();
                if (!(bool)sys.path.__contains__(folder))
                {
                    sys.path.append(folder);
                }
                Py.Import("importlib").InvokeMethod("invalidate_caches");
            }
        }

        // Reads the signature of the function named after the component (or handed on as
        // globals()[__name__]): its arguments are the inputs, the names it returns the outputs; annotations, then hint lines, give the types.
        private const string ParameterReader =
            "import ast, re\n" +
            "def read(source, name):\n" +
            "    tree = ast.parse(source)\n" +
            "    func = next((n for n in tree.body if isinstance(n, ast.FunctionDef) and n.name == name), None)\n" +
            "    handed = [n.value.id for n in tree.body if isinstance(n, ast.Assign) and isinstance(n.value, ast.Name)\n" +
            "              and any(ast.unparse(t) == 'globals()[__name__]' for t in n.targets)]\n" +
            "    if func is None and handed:\n" +
            "        func = next((n for n in tree.body if isinstance(n, ast.FunctionDef) and n.name == handed[-1]), None)\n" +
            "    if func is None:\n" +
            "        return []\n" +
            "    pattern = re.compile(r'^\\s*#?\\s*(\\w+)\\s*:\\s*([^-]+?)\\s*(?:-\\s*(.*?))?\\s*$')\n" +
            "    hints = {}\n" +
            "    lines = [l for l in source.split('\\n') if l.strip().startswith('#')] + (ast.get_docstring(func) or '').split('\\n')\n" +
            "    for line in lines:\n" +
            "        m = pattern.match(line)\n" +
            "        if m:\n" +
            "            hints[m.group(1)] = (m.group(2), m.group(3) or '')\n" +
            "    result = []\n" +
            "    args = func.args.args\n" +
            "    defaults = [None] * (len(args) - len(func.args.defaults)) + list(func.args.defaults)\n" +
            "    for arg, default in zip(args, defaults):\n" +
            "        kind, text = hints.get(arg.arg, ('', ''))\n" +
            "        if arg.annotation is not None:\n" +
            "            kind = ast.unparse(arg.annotation)\n" +
            "        result.append((arg.arg, kind, text, False, default is not None, '' if default is None else ast.unparse(default)))\n" +
            "    outputs = []\n" +
            "    for node in ast.walk(func):\n" +
            "        if isinstance(node, ast.Return) and node.value is not None:\n" +
            "            values = node.value.elts if isinstance(node.value, ast.Tuple) else [node.value]\n" +
            "            outputs += [v.id for v in values if isinstance(v, ast.Name) and v.id not in outputs]\n" +
            "    for out in outputs:\n" +
            "        kind, text = hints.get(out, ('', ''))\n" +
            "        result.append((out, kind, text, True, False, ''))\n" +
            "    return result\n";

        /// <summary>
        /// The script's declared parameters, read through Python's ast module. A script that
        /// Python can't parse declares none and shows its error.
        /// </summary>
        internal override List<ParamInfo> ParseScriptParams()
        {
            string path = GetScriptFilePath();
            if (!File.Exists(path))
            {
                return new List<ParamInfo>();
            }
            if (!StartPython(out string error))
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error);
                return null;
            }
            using (Py.GIL())
            using (PyModule reader = PyModule.FromString("security_parameters", ParameterReader))
            {
                try
                {
                    var result = new List<ParamInfo>();
                    using (PyObject found = reader.InvokeMethod("read", new PyString(File.ReadAllText(path)), new PyString(GetComponentIdentifier)))
                    {
                        foreach (PyObject item in new PyIterable(found))
                        {
                            string type = item[1].As<string>();
                            result.Add(new ParamInfo
                            {
                                Name = item[0].As<string>(),
                                Type = type,
                                Description = item[2].As<string>(),
                                IsOutput = item[3].As<bool>(),
                                IsOptional = item[4].As<bool>(),
                                DefaultValue = item[5].As<string>(),
                                Access = AccessOf(type),
                            });
                        }
                    }
                    return result;
                }
                catch (PythonException ex)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ex.Message);
                    return null;
                }
            }
        }

        /// <summary>
        /// A script error as the component shows it: "line N: message" and the line's text after
        /// "&gt;&gt;&gt; ", N counted in the script file. The line is the last traceback frame that runs in
        /// the script's module (or a syntax error's own line); without one, the bare message.
        /// </summary>
        private string ScriptErrorMessage(Exception exception)
        {
            if (!(exception is PythonException error))
            {
                return exception.Message;
            }
            int line = -1;
            if (error.Type.Name == "SyntaxError" || error.Type.Name == "IndentationError")
            {
                line = error.Value.GetAttr("lineno").As<int?>() ?? -1;
            }
            for (PyObject tb = error.Traceback; tb != null && !tb.IsNone(); tb = tb.GetAttr("tb_next"))
            {
                if (tb.GetAttr("tb_frame").GetAttr("f_globals").GetItem("__name__").As<string>() == GetComponentIdentifier)
                {
                    line = tb.GetAttr("tb_lineno").As<int>();
                }
            }
            if (line <= 0)
            {
                return error.Message;
            }
            string[] lines = ScriptCode.Split('\n');
            // A script with the generated header runs without its first 9 lines (see SolveInstance).
            if (lines.Length >= 10 && lines[0] == "#! python 3" && lines[1].ToLower().Contains("encoding: utf-8") && lines[3] == "#")
            {
                line += 9;
            }
            string text = line - 1 < lines.Length ? lines[line - 1].Trim() : string.Empty;
            return $"line {line}: {error.Message}" + (string.IsNullOrWhiteSpace(text) ? string.Empty : $"\n>>> {text}");
        }

        /// <summary>What the script prints during a solve is caught, and shown on the component afterwards.</summary>
        protected override void BeforeSolveInstance()
        {
            base.BeforeSolveInstance();
            if (PythonEngine.IsInitialized)
            {
                using (Py.GIL())
                {
                    dynamic sys = Py.Import("sys");
                    sys.stdout = Py.Import("io").InvokeMethod("StringIO");
                }
            }
        }

        /// <summary>Each printed line becomes a remark on the component; the interpreter's own output comes back.</summary>
        private void ShowPrintedText()
        {
            if (!PythonEngine.IsInitialized)
            {
                return;
            }
            using (Py.GIL())
            {
                dynamic sys = Py.Import("sys");
                string printed = sys.stdout.getvalue();
                sys.stdout = sys.__stdout__;
                foreach (string line in printed.Split('\n').Where(l => l.Length > 0))
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, line);
                }
            }
        }

        /// <summary>A list type ("list[float]", "List[int]") gives list access, a tree type tree access.</summary>
        private static GH_ParamAccess AccessOf(string type)
        {
            string name = (type ?? string.Empty).Trim().ToLowerInvariant();
            if (name.StartsWith("list") || name.StartsWith("[") || name.StartsWith("typing.list"))
            {
                return GH_ParamAccess.list;
            }
            return name.Contains("tree") ? GH_ParamAccess.tree : GH_ParamAccess.item;
        }

        /// <summary>
        /// The component's own menu items: one per found runtime (ticked for the one in use; a
        /// click selects it for the next start), the copy of the script to the clipboard and the
        /// install of the script folder's requirements.
        /// </summary>
        public override void AppendAdditionalComponentMenuItems(ToolStripDropDown menu)
        {
            foreach (PyRuntimeInfo runtime in FindPythonRuntimes().Where(r => !string.IsNullOrEmpty(r.PythonDllPath)))
            {
                Menu_AppendItem(menu, "Python " + runtime.PythonVersion + " (" + runtime.PythonExe + ")", (sender, e) => SelectRuntime(runtime),
                    true, string.Equals(runtime.PythonExe, pyRuntimeInfo.PythonExe, StringComparison.Ordinal));
            }
            Menu_AppendItem(menu, nameof(CopyScriptToClipboard), (sender, e) => CopyScriptToClipboard());
            Menu_AppendItem(menu, nameof(InstallPackages), (sender, e) => InstallPackages());
        }

        private void SelectRuntime(PyRuntimeInfo runtime)
        {
            pyRuntimeInfo = runtime;
            if (PythonEngine.IsInitialized && startedRuntime?.PythonExe != runtime.PythonExe)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Python engine already initialized, will use new path on next run");
            }
        }

        /// <summary>The folder that pip installs the script's packages into; it is put on sys.path before each run.</summary>
        internal string GetPackagesFolderPath()
        {
            Version.TryParse(pyRuntimeInfo.PythonVersion, out Version version);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Security", "python" + (version == null ? string.Empty : version.Major + "." + version.Minor), "site-packages");
        }

        /// <summary>
        /// Installs each package named in the script folder's requirements.txt (blank lines
        /// skipped, each package once) with the runtime's pip, each run waited on for up to 60 s,
        /// and reports the outcome on the component. Returns true when every install succeeded.
        /// </summary>
        internal bool InstallPackages()
        {
            ClearRuntimeMessages();
            string requirements = Path.Combine(GetScriptFolderPath(), "requirements.txt");
            List<string> packages = File.Exists(requirements)
                ? File.ReadAllLines(requirements).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")).Distinct().ToList()
                : new List<string>();
            if (packages.Count == 0)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "No packages to install in " + requirements);
                return true;
            }
            if (string.IsNullOrWhiteSpace(pyRuntimeInfo.PythonExe) && !TryInitializePythonRuntime(out pyRuntimeInfo))
            {
                pyRuntimeInfo = new PyRuntimeInfo();
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "Python runtime not initialized and auto-detect failed.");
                return false;
            }
            bool succeeded = true;
            lock (InstallLock)
            {
                foreach (string package in packages)
                {
                    string target = GetPackagesFolderPath();
                    var start = new ProcessStartInfo(pyRuntimeInfo.PythonExe, "-m pip install --disable-pip-version-check --no-input --upgrade --target \"" + target + "\" \"" + package + "\"")
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        CreateNoWindow = true,
                    };
                    using (Process process = Process.Start(start))
                    {
                        var output = process.StandardOutput.ReadToEndAsync();
                        var errors = process.StandardError.ReadToEndAsync();
                        bool exited = process.WaitForExit(60000);
                        if (!exited)
                        {
                            try { process.Kill(); } catch (InvalidOperationException) { }
                        }
                        string error = errors.Result.Trim();
                        _ = output.Result;
                        if (exited && process.ExitCode == 0)
                        {
                            AddRuntimeMessage(GH_RuntimeMessageLevel.Remark, "Installed " + package + " into " + target);
                        }
                        else
                        {
                            succeeded = false;
                            AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "Failed to install " + package + ": " + (exited ? error.Split('\n').Last() : "timed out"));
                        }
                    }
                }
            }
            if (PythonEngine.IsInitialized)
            {
                AddPackagesFolderToPath();
            }
            return succeeded;
        }
    }
}
