// Example host, "script" verb: the base script component's jobs as Grasshopper would run them,
// with a small text-script component (lines "in NAME" / "out NAME" declare parameters) standing
// in for the Python and C# components until they are in the build.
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

namespace Security.Host
{
    internal sealed class TextScriptComponent : CodeIDEBaseComponent
    {
        public TextScriptComponent() : base("Text script", "Txt", "A text script", "Security", "Script")
        {
        }

        public override Guid ComponentGuid => new Guid("5b0f2f0e-6a59-4a8a-9b8e-4e1c2d6c0a12");

        protected override string LanguageName => "Text";

        protected override string FileDialogFilter => "Text|*.txt";

        protected override string GetDefaultScriptCode() => "in a\nout b\n";

        internal override List<ParamInfo> ParseScriptParams() => File.ReadAllLines(GetScriptFilePath())
            .Select(line => line.Split(' ')).Where(parts => parts.Length == 2)
            .Select(parts => new ParamInfo { Name = parts[1], IsOutput = parts[0] == "out", Access = GH_ParamAccess.item }).ToList();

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

    internal static class BaseJobs
    {
        private static void Show(string step, TextScriptComponent c) =>
            Console.WriteLine(step + ": " + c.Message + " in " + c.GetScriptFolderPath() + " | in " + string.Join(",", c.Params.Input.Select(p => p.Name)) + " | out " + string.Join(",", c.Params.Output.Select(p => p.Name)));

        public static int Run()
        {
            Instances.DocumentEditor = new GH_DocumentEditor();
            var document = new GH_Document();
            var first = new TextScriptComponent();
            var second = new TextScriptComponent();
            document.AddObject(first, false);
            document.AddObject(second, false);
            Show("placed", first);
            Show("placed", second);

            var menu = new ToolStripDropDown();
            first.AppendMenuItems(menu);
            Console.WriteLine("menu: " + string.Join(" | ", menu.Items.OfType<ToolStripMenuItem>().Select(i => i.Text + (i.Checked ? " (ticked)" : ""))));

            ((GH_ComponentAttributes)first.Attributes).RespondToMouseDoubleClick(new GH_Canvas(), new GH_CanvasMouseEvent(default, MouseButtons.Left));
            Console.WriteLine("double-click: opened " + first.GetScriptFilePath() + " with " + (first.SelectedIdeId ?? "the default editor"));

            int solutions = document.SolutionCount;
            File.WriteAllText(first.GetScriptFilePath(), "in a\nin c\nout d\n");
            for (int i = 0; i < 50 && first.Params.Input.Count != 2; i++) Thread.Sleep(100);
            Show("edited on disk", first);
            Console.WriteLine("solutions run since: " + (document.SolutionCount - solutions) + ", undo records: " + document.UndoServer.UndoCount);
            document.UndoServer.Undo(document);
            Show("undone", first);

            var archive = new GH_LooseChunk("archive");
            first.Write(archive);
            document.SetContext(GH_DocumentContext.Close);
            Console.WriteLine("closed: folders left " + Directory.Exists(first.GetScriptFolderPath()) + "/" + Directory.Exists(second.GetScriptFolderPath()));

            var read = new TextScriptComponent();
            read.Read(GH_LooseChunk.Deserialize_Xml(archive.Serialize_Xml()));
            var other = new GH_Document();
            other.AddObject(read, false);
            Show("read back", read);
            Console.WriteLine("script: " + File.ReadAllText(read.GetScriptFilePath()).Replace("\n", "\\n"));
            other.SetContext(GH_DocumentContext.Close);
            return 0;
        }
    }
}
