using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using GhostWriter;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The Python script component: its interpreter search in this process (no Python is started
    /// here), and its jobs through the example host's "python" verb in a process of its own, which
    /// starts Python, with scripts, a wheel and an editor made by the tests themselves.
    /// </summary>
    public sealed class PythonTests : HostVerbTests
    {
        public PythonTests() : base("python")
        {
        }

        private static object Call(string name, object[] args) =>
            typeof(CodeIDEPythonComponent).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        private const string Stats = @"def stats(values: list[float], scale):
    # values: list[float] - numbers to add
    # scale: float - factor for the sum
    # total: float - scaled sum
    # count: int - how many numbers
    total = sum(values) * scale
    count = len(values)
    print(""summing"", count, ""values"")
    myOutputStack.append(total)
    myOutputStack.append(count)
    return total, count


globals()[__name__] = stats
";

        [Fact]
        public void SearchFindsAPython3WithItsSharedLibrary()
        {
            var args = new object[] { null };
            Assert.True((bool)Call("TryInitializePythonRuntime", args));
            var info = (CodeIDEPythonComponent.PyRuntimeInfo)args[0];
            Assert.StartsWith("3.", info.PythonVersion);
            Assert.True(File.Exists(info.PythonDllPath), info.PythonDllPath);
            Assert.Contains(info.PythonHome, info.SysPath);
        }

        [Fact]
        public void ProbeOfAProgramThatIsNoPythonGivesNoRuntime()
        {
            var args = new object[] { "/bin/true", null };
            Assert.Null(Call("ProbePython", args));
        }

        /// <summary>Jobs 1-3: placed, the default script is written, declares x, y and a, and solves.</summary>
        [Fact]
        public void PlacedComponentWritesDefaultScriptAndSolvesIt()
        {
            var (code, output) = Run("-", "x=2", "y=3");
            Assert.True(code == 0, output);
            Assert.Contains("def main(x, y):", output);
            Assert.Contains("globals()[__name__] = main", output);
            Assert.Contains("in x (item): first number", output);
            Assert.Contains("in y (item): second number", output);
            Assert.Contains("out a (item): their sum", output);
            Assert.Contains("  a = 5", output);
        }

        /// <summary>Jobs 2, 3, 6: a list input reaches the script as a list, results fill the outputs by position, prints show.</summary>
        [Fact]
        public void ScriptWithListInputFillsOutputsAndShowsWhatItPrints()
        {
            var (code, output) = Run(Write("stats.py", Stats), "values=1,2,3.5", "scale=2");
            Assert.True(code == 0, output);
            Assert.Contains("in values (list): numbers to add", output);
            Assert.Contains("in scale (item): factor for the sum", output);
            Assert.Contains("out total (item): scaled sum", output);
            Assert.Contains("out count (item): how many numbers", output);
            Assert.Contains("  total = 13", output);
            Assert.Contains("  count = 3", output);
            Assert.Contains("Remark: summing 3 values", output);
        }

        /// <summary>Parameter rules: defaults make inputs optional, hint types give the access, and only the named function counts.</summary>
        [Fact]
        public void ParametersFollowDefaultsHintsAndTheNamedFunction()
        {
            var (_, output) = Run(Write("params.py", @"# grid: DataTree - cells
# first: float - the first
def helper(unused):
    return unused


def f(points: list, depth=2, grid=None):
    first = depth
    second = grid
    return first, second


globals()[__name__] = f
"));
            Assert.Contains("in points (list): ", output);
            Assert.Contains("in depth (item, optional): ", output);
            Assert.Contains("in grid (tree, optional): cells", output);
            Assert.Contains("out first (item): the first", output);
            Assert.Contains("out second (item): ", output);
            Assert.DoesNotContain("unused", output);
        }

        /// <summary>An exception in the script is an error naming its line; a syntax error names its line too.</summary>
        [Fact]
        public void ScriptErrorsNameTheScriptLine()
        {
            var (code, output) = Run(Write("raises.py", "def check(x):\n    y = x * 2\n    raise ValueError(\"bad value %s\" % y)\n\n\nglobals()[__name__] = check\n"), "x=4");
            Assert.Equal(1, code);
            Assert.Contains("Error: Python execution failed: line 3: bad value 8.0", output);
            Assert.Contains(">>> raise ValueError(\"bad value %s\" % y)", output);

            (code, output) = Run(Write("broken.py", "def check(x):\n    return x\n\nnot python at all\n"));
            Assert.Equal(1, code);
            Assert.Contains("Error: Python execution failed: line 4: ", output);
        }

        /// <summary>The menu lists the found runtimes with the one in use ticked; copy puts the script on the clipboard; install runs pip on the requirements and reports each package.</summary>
        [Fact]
        public void MenuListsRuntimesAndInstallsAWheelWithPip()
        {
            string wheel = Path.Combine(home, "secdemo-1.0-py3-none-any.whl");
            using (ZipArchive zip = ZipFile.Open(wheel, ZipArchiveMode.Create))
            {
                void Entry(string name, string text)
                {
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                    {
                        writer.Write(text);
                    }
                }
                Entry("secdemo/__init__.py", "def triple(x):\n    return 3 * x\n");
                Entry("secdemo-1.0.dist-info/METADATA", "Metadata-Version: 2.1\nName: secdemo\nVersion: 1.0\n");
                Entry("secdemo-1.0.dist-info/WHEEL", "Wheel-Version: 1.0\nGenerator: tests\nRoot-Is-Purelib: true\nTag: py3-none-any\n");
                Entry("secdemo-1.0.dist-info/RECORD", "secdemo/__init__.py,,\nsecdemo-1.0.dist-info/METADATA,,\nsecdemo-1.0.dist-info/WHEEL,,\nsecdemo-1.0.dist-info/RECORD,,\n");
            }
            string requirements = Write("requirements.txt", wheel + "\n\n" + Path.Combine(home, "missing-1.0-py3-none-any.whl") + "\n" + wheel + "\n");
            string script = Write("uses.py", "import secdemo\n\n\ndef run(x):\n    y = secdemo.triple(x)\n    myOutputDict[\"y\"] = y\n    return y\n\n\nglobals()[__name__] = run\n");

            var (code, output) = Run(script, "--menu", "--copy", "--install=" + requirements, "x=5");
            Assert.True(code == 0, output);
            Assert.Matches(@"Menu: .*Python 3\.\d+\.\d+ \([^)]+\) \(ticked\).* \| CopyScriptToClipboard \| InstallPackages", output);
            Assert.Contains("Clipboard: " + File.ReadAllText(script).Length + " characters", output);
            Assert.Contains("Remark: Installed " + wheel + " into ", output);
            Assert.Contains("Error: Failed to install " + Path.Combine(home, "missing-1.0-py3-none-any.whl"), output);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(output, "Installed "));
            Assert.Contains("  y = 15", output);
        }

        [Fact]
        public void EmptyScriptIsCopiedWithoutError()
        {
            var (_, output) = Run(Write("empty.py", ""), "--copy");
            Assert.Contains("Clipboard: 0 characters", output);
        }
    }

    /// <summary>The editor opens the Python script through the base's double-click and menu.</summary>
    [Collection("Editor environment")]
    public sealed class PythonEditorTests
    {
        [Fact]
        public void DoubleClickAndMenuOpenTheScriptInTheEditor()
        {
            string home = HostRun.NewHome();
            string dir = HostRun.Bin;
            while (!File.Exists(Path.Combine(dir, "stubs", "editor", "security-editor"))) dir = Path.GetDirectoryName(dir);
            string path = Environment.GetEnvironmentVariable("PATH");
            string log = Path.Combine(home, "editor.log");
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs", "editor") + Path.PathSeparator + path);
            Environment.SetEnvironmentVariable("SECURITY_EDITOR_LOG", log);
            Directory.CreateDirectory(Path.Combine(home, ".config", "Security"));
            File.WriteAllText(Path.Combine(home, ".config", "Security", "ides.json"), @"{ ""ides"": [ { ""id"": ""present"", ""label"": ""Present"", ""exe"": ""security-editor"" } ] }");
            try
            {
                var (code, output) = HostRun.Run(home, "python", "-", "--edit", "x=1", "y=2");
                Assert.True(code == 0, output);
                Assert.Contains("Menu: opened with Present", output);
                string script = System.Text.RegularExpressions.Regex.Match(output, @"Placed: (\S+\.py) in (\S+)").Groups[2].Value;
                for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 4); i++) Thread.Sleep(100);
                string[] lines = File.ReadAllLines(log);
                Assert.Equal(4, lines.Length);
                Assert.EndsWith(".py", lines[1]);
                Assert.StartsWith(script, lines[1]);
                Assert.Equal(lines[1], lines[3]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("SECURITY_EDITOR_LOG", null);
            }
        }
    }
}
