using System;
using System.Collections.Generic;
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
    /// The base script component in a stand-in document. The Python and C# components are not in
    /// the build yet, so a small text-script component stands for them: each line "in NAME" or
    /// "out NAME" of its script declares a parameter.
    /// </summary>
    [Collection("Editor environment")]
    public sealed class BaseTests : IDisposable
    {
        internal sealed class TextScriptComponent : CodeIDEBaseComponent
        {
            public TextScriptComponent() : base("Text script", "Txt", "A text script", "Security", "Script")
            {
            }

            public override Guid ComponentGuid => new Guid("5b0f2f0e-6a59-4a8a-9b8e-4e1c2d6c0a11");

            protected override string LanguageName => "Text";

            protected override string FileDialogFilter => "Text|*.txt";

            protected override string GetDefaultScriptCode() => "in a\nout b\n";

            internal override List<ParamInfo> ParseScriptParams() => File.ReadAllLines(GetScriptFilePath())
                .Select(line => line.Split(' '))
                .Where(parts => parts.Length == 2)
                .Select(parts => new ParamInfo { Name = parts[1], IsOutput = parts[0] == "out", Access = GH_ParamAccess.item })
                .ToList();

            protected override void RegisterInputParams(GH_InputParamManager pManager)
            {
            }

            protected override void RegisterOutputParams(GH_OutputParamManager pManager)
            {
            }

            protected override void SolveInstance(IGH_DataAccess DA)
            {
            }
        }

        private readonly string root = Path.Combine(Path.GetTempPath(), "base-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string log;
        private readonly GH_Document document = new GH_Document();

        public BaseTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "editor", "security-editor"))) dir = Path.GetDirectoryName(dir);
            string path = Environment.GetEnvironmentVariable("PATH");
            string editors = Path.Combine(dir, "stubs", "editor");
            if (!path.Split(Path.PathSeparator).Contains(editors)) Environment.SetEnvironmentVariable("PATH", editors + Path.PathSeparator + path);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
            log = Path.Combine(root, "editor.log");
            Environment.SetEnvironmentVariable("SECURITY_EDITOR_LOG", log);
            Directory.CreateDirectory(Path.Combine(root, "config", "Security"));
            File.WriteAllText(Path.Combine(root, "config", "Security", "ides.json"),
                @"{ ""ides"": [ { ""id"": ""present"", ""label"": ""Present"", ""exe"": ""security-editor"" }, { ""id"": ""missing"", ""label"": ""Missing"", ""exe"": ""no-such-editor"" } ] }");
        }

        public void Dispose()
        {
            document.SetContext(GH_DocumentContext.Close);
            Directory.Delete(root, true);
        }

        private TextScriptComponent Place()
        {
            var component = new TextScriptComponent();
            document.AddObject(component, false);
            return component;
        }

        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(100);
        }

        private string EditorLog() => File.Exists(log) ? File.ReadAllText(log) : string.Empty;

        [Fact]
        public void Placed_components_get_their_own_id_folder_script_and_parameters()
        {
            TextScriptComponent first = Place(), second = Place();

            Assert.NotEqual(Guid.Empty, first.RuntimeGuid);
            Assert.NotEqual(first.RuntimeGuid, second.RuntimeGuid);
            Assert.Equal(first.RuntimeGuid.ToString().Split('-')[0] + ".txt", first.Message);
            Assert.Equal("in a\nout b\n", File.ReadAllText(first.GetScriptFilePath()));
            Assert.Equal(new[] { "a" }, first.Params.Input.Select(p => p.Name));
            Assert.Equal(new[] { "b" }, first.Params.Output.Select(p => p.Name));
        }

        [Fact]
        public void Closing_the_document_removes_own_folders_but_not_a_linked_files_folder()
        {
            TextScriptComponent own = Place();
            string linkedFolder = Path.Combine(root, "linked");
            Directory.CreateDirectory(linkedFolder);
            File.WriteAllText(Path.Combine(linkedFolder, "mine.txt"), "out z\n");
            TextScriptComponent linked = Place();
            linked.ApplyRuntimeIdentity(linked.RuntimeGuid, Path.Combine(linkedFolder, "mine.txt"), false, false);
            Assert.Equal(new[] { "z" }, linked.Params.Output.Select(p => p.Name));

            document.SetContext(GH_DocumentContext.Close);

            Assert.False(Directory.Exists(own.GetScriptFolderPath()));
            Assert.True(File.Exists(Path.Combine(linkedFolder, "mine.txt")));
        }

        [Fact]
        public void Double_click_opens_the_script_in_the_editor()
        {
            TextScriptComponent component = Place();

            var response = ((GH_ComponentAttributes)component.Attributes).RespondToMouseDoubleClick(new GH_Canvas(), new GH_CanvasMouseEvent(default, MouseButtons.Left));

            Assert.Equal(GH_ObjectResponse.Handled, response);
            WaitFor(() => EditorLog().Contains(component.GetScriptFilePath()));
            Assert.Contains(component.GetScriptFilePath(), EditorLog());
        }

        [Fact]
        public void Menu_lists_available_editors_and_a_click_stores_and_opens()
        {
            TextScriptComponent component = Place();
            var menu = new ToolStripDropDown();

            component.AppendMenuItems(menu);

            var items = menu.Items.OfType<ToolStripMenuItem>().ToList();
            Assert.Equal(new[] { "Present", "ResetScript", "ShowOptions", "GetScriptFolderPath" }, items.Select(i => i.Text));
            Assert.False(items[0].Checked);
            items[0].PerformClick();
            Assert.Equal("present", component.SelectedIdeId);
            WaitFor(() => EditorLog().Contains(component.GetScriptFilePath()));
            Assert.Contains(component.GetScriptFilePath(), EditorLog());
            var again = new ToolStripDropDown();
            component.AppendMenuItems(again);
            Assert.True(again.Items.OfType<ToolStripMenuItem>().First().Checked);
        }

        [Fact]
        public void An_edit_on_disk_rebuilds_parameters_keeps_wires_expires_and_can_be_undone()
        {
            Instances.DocumentEditor = new GH_DocumentEditor();
            TextScriptComponent component = Place();
            IGH_Param a = component.Params.Input[0];
            var wire = new Param_GenericObject();
            a.AddSource(wire);
            int solutions = document.SolutionCount;

            File.WriteAllText(component.GetScriptFilePath(), "in a\nin c\nout d\n");
            WaitFor(() => component.Params.Input.Count == 2);

            Assert.Equal(new[] { "a", "c" }, component.Params.Input.Select(p => p.Name));
            Assert.Same(a, component.Params.Input[0]);
            Assert.Contains(wire, a.Sources);
            Assert.Equal(new[] { "d" }, component.Params.Output.Select(p => p.Name));
            Assert.True(document.SolutionCount > solutions);

            document.UndoServer.Undo(document);

            Assert.Equal("in a\nout b\n", File.ReadAllText(component.GetScriptFilePath()));
            Assert.Equal(new[] { "a" }, component.Params.Input.Select(p => p.Name));
            Assert.Equal(new[] { "b" }, component.Params.Output.Select(p => p.Name));
        }

        [Fact]
        public void Write_and_Read_carry_id_editor_choice_and_every_file_into_a_new_folder()
        {
            TextScriptComponent component = Place();
            component.SelectedIdeId = "present";
            string folder = component.GetScriptFolderPath();
            File.WriteAllText(component.GetScriptFilePath(), "in x\n");
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            File.WriteAllBytes(Path.Combine(folder, "data", "blob.bin"), new byte[] { 0, 1, 2, 255 });
            var archive = new GH_LooseChunk("archive");
            component.Write(archive);
            document.SetContext(GH_DocumentContext.Close);
            Assert.False(Directory.Exists(folder));

            var read = new TextScriptComponent();
            read.Read(GH_LooseChunk.Deserialize_Xml(archive.Serialize_Xml()));
            var other = new GH_Document();
            other.AddObject(read, false);

            Assert.Equal(component.RuntimeGuid, read.RuntimeGuid);
            Assert.Equal("present", read.SelectedIdeId);
            Assert.Equal("in x\n", File.ReadAllText(read.GetScriptFilePath()));
            Assert.Equal(new byte[] { 0, 1, 2, 255 }, File.ReadAllBytes(Path.Combine(folder, "data", "blob.bin")));
            Assert.Equal(new[] { "x" }, read.Params.Input.Select(p => p.Name));
            other.SetContext(GH_DocumentContext.Close);
        }
    }
}
