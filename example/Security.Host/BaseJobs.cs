// Example host, "script" verb: the base script component's jobs as Grasshopper would run them,
// through the plug-in's C# script component (its default script declares RunScript(object x, out object a)).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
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
    internal static class BaseJobs
    {
        private static void Show(string step, CodeIDEBaseComponent c) =>
            Console.WriteLine(step + ": " + c.Message + " in " + c.GetScriptFolderPath() + " | in " + string.Join(",", c.Params.Input.Select(p => p.Name)) + " | out " + string.Join(",", c.Params.Output.Select(p => p.Name)));

        public static int Run(Assembly plugin)
        {
            Type type = plugin.GetType("GhostWriter.CodeIDECSharpComponent");
            Instances.DocumentEditor = new GH_DocumentEditor();
            var document = new GH_Document();
            var first = (CodeIDEBaseComponent)Activator.CreateInstance(type);
            var second = (CodeIDEBaseComponent)Activator.CreateInstance(type);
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
            File.WriteAllText(first.GetScriptFilePath(), "using GhostWriter;\npublic class Edited : CodeIDEScriptBase\n{\n    public void RunScript(object x, int c, out object d)\n    {\n        d = x;\n    }\n}\n");
            for (int i = 0; i < 50 && first.Params.Input.Count != 2; i++) Thread.Sleep(100);
            Show("edited on disk", first);
            Console.WriteLine("solutions run since: " + (document.SolutionCount - solutions) + ", undo records: " + document.UndoServer.UndoCount);
            document.UndoServer.Undo(document);
            Show("undone", first);

            var archive = new GH_LooseChunk("archive");
            first.Write(archive);
            document.SetContext(GH_DocumentContext.Close);
            Console.WriteLine("closed: folders left " + Directory.Exists(first.GetScriptFolderPath()) + "/" + Directory.Exists(second.GetScriptFolderPath()));

            var read = (CodeIDEBaseComponent)Activator.CreateInstance(type);
            read.Read(GH_LooseChunk.Deserialize_Xml(archive.Serialize_Xml()));
            var other = new GH_Document();
            other.AddObject(read, false);
            Show("read back", read);
            Console.WriteLine("script: " + File.ReadAllLines(read.GetScriptFilePath()).First(line => line.Contains("RunScript")).Trim());
            other.SetContext(GH_DocumentContext.Close);
            return 0;
        }
    }
}
