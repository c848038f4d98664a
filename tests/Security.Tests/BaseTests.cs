using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GhostWriter;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The base script component's jobs, through the C# script component that joins it in the
    /// program, in a stand-in document. Its default script declares RunScript(object x, out object a).
    /// </summary>
    [Collection("Editor environment")]
    public sealed class BaseTests : IDisposable
    {
        /// <summary>A C# script whose entry method has the given parameters.</summary>
        private static string Script(string className, string parameters) =>
            "using GhostWriter;\npublic class " + className + " : CodeIDEScriptBase\n{\n    public void RunScript(" + parameters + ")\n    {\n    }\n}\n";

        private readonly string root = Path.Combine(Path.GetTempPath(), "base-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string log;
        private readonly GH_Document document = new GH_Document();

        public BaseTests()
        {
            log = HostRun.UseEditorEnvironment(root);
            Directory.CreateDirectory(Path.Combine(root, "config", "Security"));
            File.WriteAllText(Path.Combine(root, "config", "Security", "ides.json"),
                @"{ ""ides"": [ { ""id"": ""present"", ""label"": ""Present"", ""exe"": ""security-editor"" }, { ""id"": ""missing"", ""label"": ""Missing"", ""exe"": ""no-such-editor"" } ] }");
        }

        public void Dispose()
        {
            document.SetContext(GH_DocumentContext.Close);
            Directory.Delete(root, true);
        }

        private CodeIDECSharpComponent Place()
        {
            var component = new CodeIDECSharpComponent();
            document.AddObject(component, false);
            return component;
        }

        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++) Thread.Sleep(100);
        }

        private string EditorLog() => File.Exists(log) ? File.ReadAllText(log) : string.Empty;

        [Fact]
        public void Placed_components_get_their_own_id_folder_script_and_parameters()
        {
            CodeIDECSharpComponent first = Place(), second = Place();

            Assert.NotEqual(Guid.Empty, first.RuntimeGuid);
            Assert.NotEqual(first.RuntimeGuid, second.RuntimeGuid);
            Assert.Equal(first.RuntimeGuid.ToString().Split('-')[0] + ".cs", first.Message);
            Assert.Equal(first.GetScriptFolderPath(), Path.GetDirectoryName(first.GetScriptFilePath()));
            Assert.Contains("RunScript(object x, out object a)", File.ReadAllText(first.GetScriptFilePath()));
            Assert.Equal(new[] { "x" }, first.Params.Input.Select(p => p.Name));
            Assert.Equal(new[] { "a" }, first.Params.Output.Select(p => p.Name));
        }

        [Fact]
        public void Closing_the_document_removes_own_folders_but_not_a_linked_files_folder()
        {
            CodeIDECSharpComponent own = Place();
            string linkedFolder = Path.Combine(root, "linked");
            Directory.CreateDirectory(linkedFolder);
            File.WriteAllText(Path.Combine(linkedFolder, "mine.cs"), Script("Mine", "out int z"));
            CodeIDECSharpComponent linked = Place();
            linked.ApplyRuntimeIdentity(linked.RuntimeGuid, Path.Combine(linkedFolder, "mine.cs"), false, false);
            Assert.Equal(new[] { "z" }, linked.Params.Output.Select(p => p.Name));

            document.SetContext(GH_DocumentContext.Close);

            Assert.False(Directory.Exists(own.GetScriptFolderPath()));
            Assert.True(File.Exists(Path.Combine(linkedFolder, "mine.cs")));
        }

        [Fact]
        public void Double_click_opens_the_script_in_the_editor()
        {
            CodeIDECSharpComponent component = Place();

            var response = ((GH_ComponentAttributes)component.Attributes).RespondToMouseDoubleClick(new GH_Canvas(), new GH_CanvasMouseEvent(default, MouseButtons.Left));

            Assert.Equal(GH_ObjectResponse.Handled, response);
            WaitFor(() => EditorLog().Contains(component.GetScriptFilePath()));
            Assert.Contains(component.GetScriptFilePath(), EditorLog());
        }

        [Fact]
        public void Menu_lists_available_editors_and_a_click_stores_and_opens()
        {
            CodeIDECSharpComponent component = Place();
            var menu = new ToolStripDropDown();

            component.AppendMenuItems(menu);

            var items = menu.Items.OfType<ToolStripMenuItem>().Skip(1).ToList();
            Assert.Equal(new[] { "Present", "ResetState", "ShowOptions", "GetScriptFolderPath" }, items.Select(i => i.Text));
            Assert.False(items[0].Checked);
            items[0].PerformClick();
            Assert.Equal("present", component.SelectedIdeId);
            WaitFor(() => EditorLog().Contains(component.GetScriptFilePath()));
            Assert.Contains(component.GetScriptFilePath(), EditorLog());
            var again = new ToolStripDropDown();
            component.AppendMenuItems(again);
            Assert.True(again.Items.OfType<ToolStripMenuItem>().ElementAt(1).Checked);
        }

        [Fact]
        public void An_edit_on_disk_rebuilds_parameters_keeps_wires_expires_and_can_be_undone()
        {
            Instances.DocumentEditor = new GH_DocumentEditor();
            CodeIDECSharpComponent component = Place();
            string original = File.ReadAllText(component.GetScriptFilePath());
            IGH_Param x = component.Params.Input[0];
            var wire = new Param_GenericObject();
            x.AddSource(wire);
            int solutions = document.SolutionCount;

            File.WriteAllText(component.GetScriptFilePath(), Script("Edited", "object x, int c, out object d"));
            WaitFor(() => component.Params.Input.Count == 2);

            Assert.Equal(new[] { "x", "c" }, component.Params.Input.Select(p => p.Name));
            Assert.Same(x, component.Params.Input[0]);
            Assert.Contains(wire, x.Sources);
            Assert.Equal(new[] { "d" }, component.Params.Output.Select(p => p.Name));
            Assert.True(document.SolutionCount > solutions);

            document.UndoServer.Undo(document);

            Assert.Equal(original, File.ReadAllText(component.GetScriptFilePath()));
            Assert.Equal(new[] { "x" }, component.Params.Input.Select(p => p.Name));
            Assert.Equal(new[] { "a" }, component.Params.Output.Select(p => p.Name));
        }

        [Fact]
        public void Write_and_Read_carry_id_editor_choice_and_every_file_into_a_new_folder()
        {
            CodeIDECSharpComponent component = Place();
            component.SelectedIdeId = "present";
            string folder = component.GetScriptFolderPath();
            string script = Script("Saved", "int n");
            File.WriteAllText(component.GetScriptFilePath(), script);
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            File.WriteAllBytes(Path.Combine(folder, "data", "blob.bin"), new byte[] { 0, 1, 2, 255 });
            var archive = new GH_LooseChunk("archive");
            component.Write(archive);
            document.SetContext(GH_DocumentContext.Close);
            Assert.False(Directory.Exists(folder));

            var read = new CodeIDECSharpComponent();
            read.Read(GH_LooseChunk.Deserialize_Xml(archive.Serialize_Xml()));
            var other = new GH_Document();
            other.AddObject(read, false);

            Assert.Equal(component.RuntimeGuid, read.RuntimeGuid);
            Assert.Equal("present", read.SelectedIdeId);
            Assert.Equal(script, File.ReadAllText(read.GetScriptFilePath()));
            Assert.Equal(new byte[] { 0, 1, 2, 255 }, File.ReadAllBytes(Path.Combine(folder, "data", "blob.bin")));
            Assert.Equal(new[] { "n" }, read.Params.Input.Select(p => p.Name));
            other.SetContext(GH_DocumentContext.Close);
        }
    }
}
