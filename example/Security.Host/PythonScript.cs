using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;

namespace Security.Host
{
    /// <summary>
    /// The Python script component as a user drives it: placed on the canvas (its default script is
    /// written), its script file edited (given here as SCRIPT.py), inputs wired, solved. Options: --menu (print the component's menu), --select=N (click the N-th runtime
    /// item), --install=REQUIREMENTS (put the file in the script folder as requirements.txt and
    /// click the install item), --edit (double-click the component, then click the first editor of
    /// its menu), --copy (click the menu's CopyScriptToClipboard item). "-" as SCRIPT keeps the
    /// default script.
    /// </summary>
    internal static class PythonScript
    {
        public static int Run(Assembly plugin, string[] args)
        {
            Type type = plugin.GetTypes().First(t => t.Name == "CodeIDEPythonComponent");
            string[] options = args.Skip(1).Where(a => a.StartsWith("--", StringComparison.Ordinal)).ToArray();
            string[] inputs = args.Skip(1).Where(a => !a.StartsWith("--", StringComparison.Ordinal)).ToArray();
            Instances.DocumentEditor = new GH_DocumentEditor();
            var document = new GH_Document();
            var component = (GH_Component)Activator.CreateInstance(type);
            document.AddObject(component, false);
            string identifier = (string)type.GetProperty("GetComponentIdentifier").GetValue(component);
            string scriptPath = (string)type.GetMethod("GetScriptFilePath").Invoke(component, null);
            Console.WriteLine("Placed: " + Path.GetFileName(scriptPath) + " in " + Path.GetDirectoryName(scriptPath));
            if (args.Length > 0 && args[0] != "-")
            {
                // The user's edit of the script file; the file watcher then reloads the component
                // (on the editor's thread, which the no-op call below waits for).
                string text = File.ReadAllText(args[0]);
                File.WriteAllText(scriptPath, text);
                PropertyInfo code = type.GetProperty("ScriptCode");
                for (int i = 0; i < 100 && (string)code.GetValue(component) != text; i++) System.Threading.Thread.Sleep(100);
                Instances.DocumentEditor.Invoke(new Action(() => { }));
            }
            else
            {
                Console.WriteLine(File.ReadAllText(scriptPath).Replace(identifier, "NAME").TrimEnd());
            }
            foreach (IGH_Param input in component.Params.Input)
            {
                Console.WriteLine("  in " + input.Name + " (" + input.Access + (input.Optional ? ", optional" : "") + "): " + input.Description);
            }
            foreach (IGH_Param output in component.Params.Output)
            {
                Console.WriteLine("  out " + output.Name + " (" + output.Access + "): " + output.Description);
            }
            var menu = new ToolStripDropDown();
            component.AppendMenuItems(menu);
            List<ToolStripMenuItem> items = menu.Items.OfType<ToolStripMenuItem>().ToList();
            if (options.Contains("--menu"))
            {
                Console.WriteLine("Menu: " + string.Join(" | ", items.Select(i => i.Text + (i.Checked ? " (ticked)" : ""))));
            }
            string select = Inputs.Option(options, "--select");
            if (select != null)
            {
                ToolStripMenuItem item = items.Where(i => i.Text.StartsWith("Python ", StringComparison.Ordinal)).ElementAt(int.Parse(select));
                item.PerformClick();
                Console.WriteLine("Selected: " + item.Text);
            }
            string requirements = Inputs.Option(options, "--install");
            if (requirements != null)
            {
                File.Copy(requirements, Path.Combine(Path.GetDirectoryName(scriptPath), "requirements.txt"), true);
                items.First(i => i.Text == "InstallPackages").PerformClick();
                Print("Install", component);
            }
            if (options.Contains("--copy"))
            {
                items.First(i => i.Text == "CopyScriptToClipboard").PerformClick();
                Console.WriteLine("Clipboard: " + Clipboard.GetText().Length + " characters");
            }
            if (options.Contains("--edit"))
            {
                ((GH_ComponentAttributes)component.Attributes).RespondToMouseDoubleClick(new GH_Canvas(), new GH_CanvasMouseEvent(default, MouseButtons.Left));
                Console.WriteLine("Double-click: opened " + Path.GetFileName(scriptPath));
                ToolStripMenuItem editor = items.SkipWhile(i => i.Text != "InstallPackages").Skip(1).FirstOrDefault(i => i.Text != "ResetScript");
                editor?.PerformClick();
                Console.WriteLine("Menu: opened with " + (editor?.Text ?? "no editor"));
            }
            Inputs.Wire(component, inputs);
            document.NewSolution(false);
            Print("Solved", component);
            document.SetContext(GH_DocumentContext.Close);
            return component.RuntimeMessageLevel == GH_RuntimeMessageLevel.Error ? 1 : 0;
        }

        private static void Print(string step, GH_Component component)
        {
            Console.WriteLine(step + ": " + component.Name + " [" + component.Message + "]");
            foreach (IGH_Param output in component.Params.Output)
            {
                Console.WriteLine("  " + output.Name + " = " + string.Join(", ", output.VolatileData.AllData(false).Select(g => g?.ToString() ?? "null")));
            }
            foreach (GH_RuntimeMessageLevel level in new[] { GH_RuntimeMessageLevel.Error, GH_RuntimeMessageLevel.Warning, GH_RuntimeMessageLevel.Remark })
            {
                foreach (string message in component.RuntimeMessages(level))
                {
                    Console.WriteLine("  " + level + ": " + message);
                }
            }
        }
    }
}
