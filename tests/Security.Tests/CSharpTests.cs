using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The C# script component's jobs, run through the example host's "csharp" verb as a user
    /// would: scripts, a class library and a package feed made by the tests themselves.
    /// </summary>
    public sealed class CSharpTests : HostVerbTests
    {
        public CSharpTests() : base("csharp")
        {
        }

        private const string Summer = @"using System.Collections.Generic;
using System.Linq;
using GhostWriter;
using Grasshopper.Kernel;
using Rhino.Geometry;

/// <summary>Adds numbers and draws a line.</summary>
public class Summer : CodeIDEScriptBase
{
    private Line line;

    /// <param name=""values"">Numbers to add.</param>
    /// <param name=""scale"">Factor for the sum.</param>
    public void RunScript(List<double> values, double scale, out double sum, out int count)
    {
        sum = values.Sum() * scale;
        count = values.Count;
        line = new Line(new Point3d(0, 0, 0), new Point3d(sum, 1, 2));
    }

    public override BoundingBox ClippingBox => line.BoundingBox;

    public override void DrawViewportWires(IGH_PreviewArgs args)
    {
        args.Display.DrawLine(line, System.Drawing.Color.Red);
    }
}
";

        private const string Tripler = @"using GhostWriter;
public class Tripler : CodeIDEScriptBase
{
    public void RunScript(int x, out int y)
    {
        y = Demo.Util.Triple(x);
    }
}
";

        /// <summary>Jobs 1-3, 7: files set out, parameters from the script, solve with a list input, preview.</summary>
        [Fact]
        public void ScriptWithListInputSolvesAndPreviews()
        {
            var (code, output) = Run(Write("sum.cs", Summer), "values=1,2,3", "scale=2", "--preview");
            Assert.True(code == 0, output);
            Assert.Contains("Files: .cs, .csproj", output);
            Assert.Contains("in values (list): Numbers to add.", output);
            Assert.Contains("in scale (item): Factor for the sum.", output);
            Assert.Contains("sum = 12", output);
            Assert.Contains("count = 3", output);
            Assert.Contains("drawn: 0,0,0,12,1,2", output);
            Assert.Contains("clipping box: 0,0,0 to 12,1,2", output);
        }

        /// <summary>A second script; a default makes an input optional and is used when it has no data.</summary>
        [Fact]
        public void OptionalInputTakesItsDefault()
        {
            string script = Write("greet.cs", "using GhostWriter;\npublic class Greeter : CodeIDEScriptBase\n{\n    public void RunScript(string name, out string text, int times = 2)\n    {\n        text = string.Concat(System.Linq.Enumerable.Repeat(\"hi \" + name + \";\", times));\n    }\n}\n");
            var (code, output) = Run(script, "name=Ann");
            Assert.True(code == 0, output);
            Assert.Contains("in times (item, optional)", output);
            Assert.Contains("text = hi Ann;hi Ann;", output);
        }

        /// <summary>A syntax error and an exception in the script become error messages.</summary>
        [Fact]
        public void CompileErrorsAndExceptionsAreReported()
        {
            var (code, output) = Run(Write("bad.cs", "using GhostWriter;\npublic class Broken : CodeIDEScriptBase\n{\n    public void RunScript(int x, out int y)\n    {\n        y = x +\n    }\n}\n"), "x=1");
            Assert.Equal(1, code);
            Assert.Contains("error CS1525", output);

            (code, output) = Run(Write("throws.cs", "using GhostWriter;\npublic class Thrower : CodeIDEScriptBase\n{\n    public void RunScript(int x, out int y)\n    {\n        throw new System.InvalidOperationException(\"bad input \" + x);\n    }\n}\n"), "x=3");
            Assert.Equal(1, code);
            Assert.Contains("error: InvalidOperationException: bad input 3", output);
        }

        private string BuildLibrary(bool pack)
        {
            string project = Directory.CreateDirectory(Path.Combine(home, "lib")).FullName;
            File.WriteAllText(Path.Combine(project, "Demo.Util.csproj"), "<Project Sdk=\"Microsoft.NET.Sdk\"><PropertyGroup><TargetFramework>net48</TargetFramework><PackageId>Demo.Util</PackageId><Version>1.2.0</Version></PropertyGroup><ItemGroup><PackageReference Include=\"Microsoft.NETFramework.ReferenceAssemblies\" Version=\"1.0.3\" PrivateAssets=\"all\" /></ItemGroup></Project>");
            File.WriteAllText(Path.Combine(project, "Util.cs"), "namespace Demo { public static class Util { public static int Triple(int x) => 3 * x; } }");
            string feed = Path.Combine(home, "feed");
            var start = new ProcessStartInfo("dotnet", (pack ? "pack -o \"" + feed + "\"" : "build -c Release") + " -v:q") { WorkingDirectory = project, UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
            return pack ? feed : Path.Combine(project, "bin", "Release", "net48", "Demo.Util.dll");
        }

        /// <summary>Jobs 5-6: an assembly reference goes into the project file; after save and load the script recompiles and runs.</summary>
        [Fact]
        public void AssemblyReferenceSurvivesSaveAndLoad()
        {
            string library = BuildLibrary(false);
            var (code, output) = Run(Write("tripler.cs", Tripler), "--reference=" + library, "--reload", "x=4");
            Assert.True(code == 0, output);
            Assert.Contains("Reloaded", output);
            Assert.Contains("y = 12", output);
        }

        /// <summary>A package reference in the project file resolves from the folder feed that the user's NuGet configuration names; a missing one reports the resolver's error.</summary>
        [Fact]
        public void PackageReferenceResolvesFromFolderFeed()
        {
            string feed = BuildLibrary(true);
            string config = Directory.CreateDirectory(Path.Combine(home, ".config", "NuGet")).FullName;
            File.WriteAllText(Path.Combine(config, "NuGet.Config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><packageSources><clear /><add key=\"local\" value=\"" + feed + "\" /></packageSources></configuration>");
            string previous = Environment.GetEnvironmentVariable("NUGET_PACKAGES");
            Environment.SetEnvironmentVariable("NUGET_PACKAGES", Path.Combine(home, "global"));
            try
            {
                var (code, output) = Run(Write("tripler.cs", Tripler), "--reference=Demo.Util@1.2.0", "x=5");
                Assert.True(code == 0, output);
                Assert.Contains("y = 15", output);

                (code, output) = Run(Write("tripler.cs", Tripler), "--reference=Demo.Missing@1.0.0", "x=5");
                Assert.Equal(1, code);
                Assert.Contains("Package 'Demo.Missing' 1.0.0 could not be restored", output);
            }
            finally
            {
                Environment.SetEnvironmentVariable("NUGET_PACKAGES", previous);
            }
        }

        /// <summary>The script's text goes to the clipboard.</summary>
        [Fact]
        public void ScriptIsCopiedToClipboard()
        {
            var (code, output) = Run(Write("sum.cs", Summer), "values=1", "scale=1", "--copy");
            Assert.True(code == 0, output);
            Assert.Contains("clipboard: " + Summer.Length + " characters", output);
        }

        /// <summary>An empty script copies nothing and does not throw.</summary>
        [Fact]
        public void EmptyScriptIsCopiedWithoutError()
        {
            var (code, output) = Run(Write("empty.cs", ""), "--copy");
            Assert.True(code == 0, output);
            Assert.Contains("clipboard: 0 characters", output);
        }
    }
}
