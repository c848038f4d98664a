using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using NuGet.Packaging;
using NuGet.Versioning;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The package part: the resolver reads a project's package references, fetches them from a
    /// folder feed that the test builds, extracts them into a global packages folder (NUGET_PACKAGES)
    /// and hands back the assemblies to load.
    /// </summary>
    public sealed class PackagesTests : IDisposable
    {
        private static readonly Assembly Plugin = Assembly.Load("Security");
        private static readonly Type Resolver = Plugin.GetType("GhostWriter.Packages.PackageReferenceResolver", true);
        private const string PackageError = "GhostWriter.Packages.PackageResolutionException";
        private const string HintError = "GhostWriter.Build.HintPathResolutionException";
        private readonly string root = Path.Combine(Path.GetTempPath(), "security-packages-" + Guid.NewGuid().ToString("N"));
        private readonly string feed;
        private readonly string globalFolder;
        private readonly string previousGlobal = Environment.GetEnvironmentVariable("NUGET_PACKAGES");

        public PackagesTests()
        {
            feed = Directory.CreateDirectory(Path.Combine(root, "feed")).FullName;
            globalFolder = Directory.CreateDirectory(Path.Combine(root, "global")).FullName;
            Environment.SetEnvironmentVariable("NUGET_PACKAGES", globalFolder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("NUGET_PACKAGES", previousGlobal);
            try { Directory.Delete(root, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        private static object Call(string name, params object[] args)
        {
            try
            {
                return Resolver.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static object Get(object target, string property) => target.GetType().GetProperty(property).GetValue(target);

        /// <summary>The resolved packages as (id, assembly paths).</summary>
        private static List<(string Id, IReadOnlyList<string> DllPaths)> Resolve(string projectXml, string framework, string source)
        {
            Task task = (Task)Call("ResolvePackagesAsync", projectXml, framework, source, CancellationToken.None);
            task.GetAwaiter().GetResult();
            return ((IEnumerable<object>)Get(task, "Result")).Select(p => ((string)Get(p, "Id"), (IReadOnlyList<string>)Get(p, "DllPaths"))).ToList();
        }

        private static Exception Fails(string typeName, Action action)
        {
            Exception error = Assert.ThrowsAny<Exception>(action);
            Assert.Equal(typeName, error.GetType().FullName);
            return error;
        }

        private static string Project(params string[] references) =>
            "<Project Sdk=\"Microsoft.NET.Sdk\"><PropertyGroup><TargetFramework>net48</TargetFramework></PropertyGroup><ItemGroup>"
            + string.Concat(references) + "</ItemGroup></Project>";

        /// <summary>Compiles a one-class library with the given value and packs it under the given lib folders.</summary>
        private void Pack(string id, string version, string value, params string[] libFolders)
        {
            string dll = Path.Combine(root, id + "." + version + ".dll");
            CSharpCompilation compilation = CSharpCompilation.Create(
                id,
                new[] { CSharpSyntaxTree.ParseText("namespace " + id + " { public static class Info { public static string Value() => \"" + value + "\"; } }") },
                new[] { MetadataReference.CreateFromFile(typeof(object).Assembly.Location) },
                new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
            Assert.True(compilation.Emit(dll).Success);
            PackageBuilder builder = new PackageBuilder { Id = id, Version = NuGetVersion.Parse(version), Description = "test package" };
            builder.Authors.Add("tests");
            foreach (string folder in libFolders)
            {
                builder.Files.Add(new PhysicalPackageFile { SourcePath = dll, TargetPath = folder + "/" + id + ".dll" });
            }

            if (libFolders.Length == 0)
            {
                builder.Files.Add(new PhysicalPackageFile { SourcePath = dll, TargetPath = "tools/" + id + ".dll" });
            }

            using (FileStream stream = File.Create(Path.Combine(feed, id + "." + version + ".nupkg")))
            {
                builder.Save(stream);
            }
        }

        [Fact]
        public void ReadsPackageReferencesAndTargetFramework()
        {
            XDocument document = XDocument.Parse(Project(
                "<PackageReference Include=\" Demo.A \" Version=\"1.0.0\" />",
                "<PackageReference Include=\"Demo.B\"><Version>2.0.0</Version></PackageReference>",
                "<PackageReference Include=\"Demo.A\" Version=\"1.0.0\" />",
                "<PackageReference Include=\"NoVersion\" />",
                "<PackageReference Version=\"1.0.0\" />"));

            IReadOnlyList<(string, string)> references = (IReadOnlyList<(string, string)>)Call("GetPackageReferences", document);

            Assert.Equal(new[] { ("Demo.A", "1.0.0"), ("Demo.B", "2.0.0") }, references);
            Assert.Equal("net48", Call("GetTargetFramework", document));
            Assert.Equal("net8.0", Call("GetTargetFramework", XDocument.Parse("<Project><PropertyGroup><TargetFrameworks>;;net8.0; net48</TargetFrameworks></PropertyGroup></Project>")));
            Assert.Null(Call("GetTargetFramework", XDocument.Parse("<Project><PropertyGroup><TargetFrameworks> </TargetFrameworks></PropertyGroup></Project>")));
        }

        [Fact]
        public void ResolvesDownloadsExtractsAndLoadsFromTheFolderFeed()
        {
            Pack("Demo.Load", "1.2.0", "from the feed", "lib/net48", "lib/netstandard2.0");

            var packages = Resolve(Project("<PackageReference Include=\"Demo.Load\" Version=\"1.2.0\" />"), null, feed);

            var package = Assert.Single(packages);
            Assert.Equal("Demo.Load", package.Id);
            Assert.Equal(Path.Combine(globalFolder, "demo.load", "1.2.0", "lib", "net48", "Demo.Load.dll"), Assert.Single(package.DllPaths));
            Assert.Equal(Path.Combine(globalFolder, "demo.load", "1.2.0"), Call("GetInstalledPackageDirectory", "Demo.Load", "1.2.0"));
            Assembly loaded = Assembly.LoadFrom(package.DllPaths[0]);
            Assert.Equal("from the feed", loaded.GetType("Demo.Load.Info").GetMethod("Value").Invoke(null, null));
        }

        [Fact]
        public void ResolvesAReferenceWhoseVersionIsWrittenShort()
        {
            Pack("Demo.Short", "1.2.0", "x", "lib/net48");

            var package = Assert.Single(Resolve(Project("<PackageReference Include=\"Demo.Short\" Version=\"1.2\" />"), null, feed));

            Assert.Equal(Path.Combine(globalFolder, "demo.short", "1.2.0", "lib", "net48", "Demo.Short.dll"), Assert.Single(package.DllPaths));
        }

        [Fact]
        public void ReusesAPackageAlreadyInTheGlobalFolder()
        {
            Pack("Demo.Reuse", "1.0.0", "x", "lib/net48");
            string project = Project("<PackageReference Include=\"Demo.Reuse\" Version=\"1.0.0\" />");
            Resolve(project, null, feed);
            File.Delete(Path.Combine(feed, "Demo.Reuse.1.0.0.nupkg"));

            var again = Resolve(project, "net48", feed);

            Assert.Equal(Path.Combine(globalFolder, "demo.reuse", "1.0.0", "lib", "net48", "Demo.Reuse.dll"), Assert.Single(Assert.Single(again).DllPaths));
        }

        [Fact]
        public void MissingPackageBadVersionAndNoAssembliesEndInPackageResolutionException()
        {
            Pack("Demo.Empty", "1.0.0", "x");

            Exception missing = Fails(PackageError, () => Resolve(Project("<PackageReference Include=\"Demo.Missing\" Version=\"1.0.0\" />"), null, feed));
            Assert.Contains("Demo.Missing", missing.Message);
            Assert.Contains("NotFound", missing.Message);

            Exception badVersion = Fails(PackageError, () => Resolve(Project("<PackageReference Include=\"Demo.A\" Version=\"[1.0,2.0)\" />"), null, feed));
            Assert.Contains("invalid version", badVersion.Message);

            Exception empty = Fails(PackageError, () => Resolve(Project("<PackageReference Include=\"Demo.Empty\" Version=\"1.0.0\" />"), null, feed));
            Assert.Equal("Demo.Empty", Get(empty, "PackageId"));
            Assert.Equal("net48", Get(empty, "TargetFramework"));
            Assert.Empty((IReadOnlyList<string>)Get(empty, "SearchedPaths"));
        }

        [Fact]
        public void UnreachableFeedFaultsTheResolveTask()
        {
            Task task = (Task)Call("ResolvePackagesAsync", Project("<PackageReference Include=\"Demo.Far\" Version=\"1.0.0\" />"), null, "http://127.0.0.1:9/index.json", CancellationToken.None);

            Exception error = Assert.ThrowsAny<Exception>(() => task.GetAwaiter().GetResult());

            Assert.True(task.IsFaulted);
            Assert.Contains("127.0.0.1:9", error.ToString());
            Assert.False(Directory.Exists(Path.Combine(globalFolder, "demo.far")));
        }

        [Fact]
        public void HintPathsResolveAgainstTheProjectAndFailWhenRequired()
        {
            string projectDirectory = Directory.CreateDirectory(Path.Combine(root, "project")).FullName;
            string projectPath = Path.Combine(projectDirectory, "script.csproj");
            File.WriteAllText(projectPath, "<Project />");
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(projectDirectory, "libs")).FullName, "Lib.dll"), "");
            XDocument document = XDocument.Parse("<Project><ItemGroup>"
                + "<Reference Include=\"Lib\"><HintPath> libs/Lib.dll </HintPath></Reference>"
                + "<Reference Include=\"lib\"><HintPath>libs/Lib.dll</HintPath></Reference>"
                + "<Reference Include=\"NoHint\" />"
                + "<Reference Include=\"Gone\"><HintPath>gone.dll</HintPath></Reference>"
                + "</ItemGroup></Project>");

            var paths = (IReadOnlyDictionary<string, string>)Call("ResolveHintPaths", projectPath, document, false);

            Assert.Equal(2, paths.Count);
            Assert.Equal(Path.Combine(projectDirectory, "libs", "Lib.dll"), paths["LIB"]);
            Exception missingFile = Fails(HintError, () => Call("ResolveHintPaths", projectDirectory, document, true));
            Assert.Equal("Gone", Get(missingFile, "ReferenceName"));
            Exception noBase = Fails(HintError, () => Call("ResolveHintPaths", null, document, true));
            Assert.Equal("Lib", Get(noBase, "ReferenceName"));
        }
    }
}
