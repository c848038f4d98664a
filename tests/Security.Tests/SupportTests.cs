using System;
using System.IO;
using System.Reflection;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Xunit;
using GhostIpc = GhostWriter.Ipc.GhostIpc;
using GooConverter = System.Runtime.CompilerServices.CheckLevelAttention.GooConverter;
using IgnoreRules = GhostWriter.src.Ignore.IgnoreRules;
using SnapshotBridge = GhostWriter.src.AgentSnapshot.SnapshotBridge;

namespace Security.Tests
{
    public class SupportTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "support-" + Guid.NewGuid().ToString("N"));

        public SupportTests() => Directory.CreateDirectory(_dir);

        public void Dispose() => Directory.Delete(_dir, true);

        private string P(params string[] parts) => Path.Combine(_dir, Path.Combine(parts));

        [Fact]
        public void IgnoreRules_LastMatchWins_NegationReincludes_LoneBangIsSkipped()
        {
            File.WriteAllLines(P(".gwignore"), new[] { "# comment", "*.log", "!keep.log", "!", "/docs/", "cache/" });
            IgnoreRules rules = IgnoreRules.Load(_dir);

            Assert.True(rules.IsIgnored(_dir, P("a", "run.log")));
            Assert.False(rules.IsIgnored(_dir, P("a", "keep.log")));
            Assert.False(rules.IsIgnored(_dir, P("script.py")));
            Assert.True(rules.IsIgnored(_dir, P("docs", "x.md")));
            Assert.False(rules.IsIgnored(_dir, P("src", "docs", "x.md")));
            Assert.True(rules.IsIgnored(_dir, P("src", "cache", "x.bin")));
            Assert.True(rules.IsIgnored(_dir, P("bin", "x.dll")));
        }

        [Fact]
        public void IgnoreRules_WithoutFile_OnlyDefaults()
        {
            IgnoreRules rules = IgnoreRules.Load(_dir);
            Assert.True(rules.IsIgnored(_dir, P("obj", "a.cs")));
            Assert.False(rules.IsIgnored(_dir, P("main.cs")));
        }

        [Fact]
        public void IgnoreRules_DoubleStarAndWildcardsStayInSegments()
        {
            File.WriteAllLines(P(".gwignore"), new[] { "src/**/gen/*.cs", "data/?.txt" });
            IgnoreRules rules = IgnoreRules.Load(_dir);
            Assert.True(rules.IsIgnored(_dir, P("src", "gen", "a.cs")));
            Assert.True(rules.IsIgnored(_dir, P("src", "x", "y", "gen", "a.cs")));
            Assert.False(rules.IsIgnored(_dir, P("src", "gen", "sub", "a.cs")));
            Assert.True(rules.IsIgnored(_dir, P("data", "a.txt")));
            Assert.False(rules.IsIgnored(_dir, P("data", "ab.txt")));
        }

        [Fact]
        public void IgnoreRules_RootAnchoredFileRuleSkipsNestedFiles()
        {
            File.WriteAllLines(P(".gwignore"), new[] { "/notes.txt" });
            IgnoreRules rules = IgnoreRules.Load(_dir);
            Assert.True(rules.IsIgnored(_dir, P("notes.txt")));
            Assert.False(rules.IsIgnored(_dir, P("src", "notes.txt")));
        }
    

        [Fact]
        public void AssemblyResolver_FindsAssembliesBesideThePlugin_AndDeclinesOthers()
        {
            // The plug-in sits in a folder of its own with one of its packages beside it, as Rhino loads it.
            string bin = Path.GetDirectoryName(new Uri(typeof(SupportTests).Assembly.CodeBase).LocalPath);
            string binOfPlugin = Path.GetDirectoryName(new Uri(typeof(GhostWriter.Runtime.AssemblyResolver).Assembly.CodeBase).LocalPath);
            File.Copy(Path.Combine(binOfPlugin, "Security.dll"), P("Security.dll"));
            File.Copy(Path.Combine(bin, "Rhino3dm.dll"), P("Rhino3dm.dll"));
            Type resolver = Assembly.LoadFile(P("Security.dll")).GetType("GhostWriter.Runtime.AssemblyResolver");

            resolver.GetMethod("Register").Invoke(null, null);
            resolver.GetMethod("Register").Invoke(null, null); // a second call attaches nothing more
            MethodInfo resolve = resolver.GetMethod("OnAssemblyResolve", BindingFlags.NonPublic | BindingFlags.Static);

            var found = (Assembly)resolve.Invoke(null, new object[] { null, new ResolveEventArgs("Rhino3dm, Version=99.0.0.0") });
            Assert.Equal("Rhino3dm", found.GetName().Name);
            Assert.Null(resolve.Invoke(null, new object[] { null, new ResolveEventArgs("No.Such.Assembly") }));
        }

        [Fact]
        public void PlacingAComponent_RegistersTheResolver_ForAssembliesBesideThePlugin()
        {
            // The plug-in in a folder of its own, with an assembly beside it that the host's own
            // probing cannot find.
            string binOfPlugin = Path.GetDirectoryName(new Uri(typeof(GhostWriter.Runtime.AssemblyResolver).Assembly.CodeBase).LocalPath);
            File.Copy(Path.Combine(binOfPlugin, "Security.dll"), P("Security.dll"));
            string probe = "SecurityProbe" + Guid.NewGuid().ToString("N");
            var compilation = Microsoft.CodeAnalysis.CSharp.CSharpCompilation.Create(probe,
                new[] { Microsoft.CodeAnalysis.CSharp.CSharpSyntaxTree.ParseText("public class Probe { }") },
                new[] { Microsoft.CodeAnalysis.MetadataReference.CreateFromFile(typeof(object).Assembly.Location) },
                new Microsoft.CodeAnalysis.CSharp.CSharpCompilationOptions(Microsoft.CodeAnalysis.OutputKind.DynamicallyLinkedLibrary));
            using (var file = File.Create(P(probe + ".dll")))
                Assert.True(compilation.Emit(file).Success);
            Assert.Throws<FileNotFoundException>(() => Assembly.Load(probe));

            // Grasshopper makes an instance of each component type when it loads the plug-in.
            Activator.CreateInstance(Assembly.LoadFile(P("Security.dll")).GetType("GhostWriter.CodeIDECSharpComponent"));

            Assert.Equal(probe, Assembly.Load(probe).GetName().Name);
        }

        [Fact]
        public void GooConverter_EmptySurfaceWrapperGivesNull()
        {
            Assert.Null(GooConverter.ToScriptValue(new GH_Surface()));
        }

        [Fact]
        public void GooConverter_UnwrapsGrasshopperValuesToPlainValues()
        {
            Assert.Equal(2.5, GooConverter.ToScriptValue(new GH_Number(2.5)));
            Assert.Equal("", GooConverter.ToScriptValue(new GH_String("")));
            Assert.Equal(new Point3d(1, 2, 3), GooConverter.ToScriptValue(new GH_Point(new Point3d(1, 2, 3))));
            var curve = new LineCurve(new Point3d(0, 0, 0), new Point3d(4, 0, 0));
            Assert.Same(curve, GooConverter.ToScriptValue(new GH_Curve(curve)));
            var mesh = new Mesh();
            Assert.Same(mesh, GooConverter.ToScriptValue(new GH_Mesh(mesh)));
            var other = new object();
            Assert.Same(other, GooConverter.ToScriptValue(new GH_ObjectWrapper(other)));
            var box = Brep.CreateFromBox(new BoundingBox(0, 0, 0, 1, 1, 1));
            Assert.Same(box, GooConverter.ToScriptValue(new GH_Surface(box)));
        }

        [Fact]
        public void OptionsFile_WrittenBesideTheScript_ReadBackWithItsLimits()
        {
            var options = GhostIpc.SerializationOptions.ExpandedDefault;
            GhostIpc.WriteOptions(_dir, options);
            Assert.True(File.Exists(P(GhostIpc.OptionsFileName)));

            var read = GhostIpc.ReadOptions(_dir);
            Assert.Equal((4, 48, 32, 128), (read.MaxDepth, read.MaxParametersPerSide, read.MaxBranches, read.MaxItems));

            GhostIpc.DeleteOptions(_dir);
            Assert.False(GhostIpc.OptionsFileExists(_dir));
            read = GhostIpc.ReadOptions(_dir); // no options file: the defaults
            Assert.Equal((3, 24, 8, 12), (read.MaxDepth, read.MaxParametersPerSide, read.MaxBranches, read.MaxItems));
        }

        [Fact]
        public void OptionsFile_OutOfRangeValuesAreClamped_BrokenFileGivesDefaults()
        {
            File.WriteAllText(P(GhostIpc.OptionsFileName), "{\"MaxDepth\": 10, \"MaxItems\": -2, \"MaxBranches\": \"many\", \"MaxParametersPerSide\": 2.5}");
            var read = GhostIpc.ReadOptions(_dir);
            Assert.Equal((6, 24, 8, 1), (read.MaxDepth, read.MaxParametersPerSide, read.MaxBranches, read.MaxItems));

            File.WriteAllText(P(GhostIpc.OptionsFileName), "{ half");
            Assert.Equal(3, GhostIpc.ReadOptions(_dir).MaxDepth);
        }

        [Fact]
        public void SnapshotRequest_WrittenIntoTheScriptFolder_ReadAndAnsweredOnce()
        {
            Assert.False(SnapshotBridge.HasPendingRequest(_dir));
            SnapshotBridge.WriteRequest(_dir, SnapshotBridge.SnapshotOptions.ExpandedDefault);
            Assert.True(File.Exists(P(SnapshotBridge.VsCodeFolderName, SnapshotBridge.RequestFileName)));
            Assert.True(SnapshotBridge.HasPendingRequest(_dir));

            var read = SnapshotBridge.ReadRequest(_dir);
            Assert.Equal((4, 48, 32, 128), (read.MaxDepth, read.MaxParametersPerSide, read.MaxBranches, read.MaxItems));

            SnapshotBridge.DeleteRequest(_dir);
            Assert.False(SnapshotBridge.HasPendingRequest(_dir));
            Assert.Equal(3, SnapshotBridge.ReadRequest(_dir).MaxDepth); // no request: the defaults
        }
    }
}
