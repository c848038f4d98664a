using System;
using System.IO;
using System.Linq;
using GhostWriter;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Xunit;

namespace Security.Tests
{
    /// <summary>The base component's save with the script folder's ignore rules.</summary>
    [Collection("Editor environment")]
    public sealed class Base2Tests : IDisposable
    {
        private readonly GH_Document document = new GH_Document();

        public void Dispose() => document.SetContext(GH_DocumentContext.Close);

        [Fact]
        public void A_gwignore_rule_leaves_a_file_out_of_the_save()
        {
            var component = new CodeIDECSharpComponent();
            document.AddObject(component, false);
            string folder = component.GetScriptFolderPath();
            File.WriteAllText(Path.Combine(folder, ".gwignore"), "*.log\n");
            File.WriteAllText(Path.Combine(folder, "run.log"), "noise");
            File.WriteAllText(Path.Combine(folder, "notes.md"), "kept");

            var archive = new GH_LooseChunk("archive");
            component.Write(archive);
            var read = GH_LooseChunk.Deserialize_Xml(archive.Serialize_Xml());
            int count = 0;
            read.TryGetInt32("FileCount", ref count);
            var names = Enumerable.Range(0, count).Select(i => read.FindChunk("File", i).GetString("FileName")).ToList();

            Assert.Contains("notes.md", names);
            Assert.Contains(Path.GetFileName(component.GetScriptFilePath()), names);
            Assert.DoesNotContain("run.log", names);
        }
    }
}
