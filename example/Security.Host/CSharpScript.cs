using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Rhino.Display;

namespace Security.Host
{
    /// <summary>
    /// The C# script component as a user drives it: placed on the canvas, its script file edited
    /// (given here as SCRIPT.cs) and references added to the project file beside it as the editor
    /// does, inputs wired, solved, the preview drawn, the definition saved and opened again.
    /// Options: --reference=PATH|name@version, --reload (save and open before solving), --preview,
    /// --copy (click the menu's CopyScriptToClipboard item).
    /// </summary>
    internal static class CSharpScript
    {
        private sealed class PreviewArgs : IGH_PreviewArgs
        {
            public DisplayPipeline Display { get; } = new DisplayPipeline();
        }

        public static int Run(Assembly plugin, string[] args)
        {
            Type type = plugin.GetTypes().First(t => t.Name == "CodeIDECSharpComponent");
            string[] options = args.Skip(1).Where(a => a.StartsWith("--", StringComparison.Ordinal)).ToArray();
            string[] inputs = args.Skip(1).Where(a => !a.StartsWith("--", StringComparison.Ordinal)).ToArray();
            Instances.DocumentEditor = new GH_DocumentEditor();
            var document = new GH_Document();
            var component = (GH_Component)Activator.CreateInstance(type);
            document.AddObject(component, false);
            string folder = (string)type.GetMethod("GetScriptFolderPath").Invoke(component, null);
            Console.WriteLine("Files: " + string.Join(", ", Directory.GetFiles(folder).Select(Path.GetExtension).OrderBy(e => e)));
            // The user's edits of the script file and the project file; the file watcher then reloads
            // the component (on the editor's thread, which the no-op call below waits for).
            string text = File.ReadAllText(args[0]);
            File.WriteAllText((string)type.GetMethod("GetScriptFilePath").Invoke(component, null), text);
            foreach (string reference in options.Where(o => o.StartsWith("--reference=", StringComparison.Ordinal)))
            {
                AddToProject(Directory.GetFiles(folder, "*.csproj").Single(), reference.Substring("--reference=".Length));
            }
            PropertyInfo code = type.GetProperty("ScriptCode");
            for (int i = 0; i < 100 && (string)code.GetValue(component) != text; i++) System.Threading.Thread.Sleep(100);
            Instances.DocumentEditor.Invoke(new Action(() => { }));
            if (options.Contains("--reload"))
            {
                var archive = new GH_LooseChunk("Definition");
                component.Write(archive);
                string xml = archive.Serialize_Xml();
                document.SetContext(GH_DocumentContext.Close);
                document = new GH_Document();
                component = (GH_Component)Activator.CreateInstance(type);
                component.Read(GH_LooseChunk.Deserialize_Xml(xml));
                document.AddObject(component, false);
                Console.WriteLine("Reloaded");
            }
            Inputs.Wire(component, inputs);
            document.NewSolution(false);
            Console.WriteLine(component.Name + " [" + component.Message + "]");
            foreach (IGH_Param input in component.Params.Input)
            {
                Console.WriteLine("  in " + input.Name + " (" + input.Access + (input.Optional ? ", optional" : "") + "): " + input.Description);
            }
            foreach (IGH_Param output in component.Params.Output)
            {
                Console.WriteLine("  " + output.Name + " = " + string.Join(", ", output.VolatileData.AllData(false).Select(g => g?.ToString() ?? "null")));
            }
            foreach (string message in component.RuntimeMessages(GH_RuntimeMessageLevel.Error))
            {
                Console.WriteLine("  error: " + message);
            }
            if (options.Contains("--preview"))
            {
                var preview = new PreviewArgs();
                component.DrawViewportWires(preview);
                Console.WriteLine("  drawn: " + string.Join(", ", preview.Display.Drawn));
                Console.WriteLine("  clipping box: " + component.ClippingBox.Min + " to " + component.ClippingBox.Max);
            }
            if (options.Contains("--copy"))
            {
                var menu = new System.Windows.Forms.ToolStripDropDown();
                component.AppendMenuItems(menu);
                menu.Items.OfType<System.Windows.Forms.ToolStripMenuItem>().First(i => i.Text == "CopyScriptToClipboard").PerformClick();
                Console.WriteLine("  clipboard: " + System.Windows.Forms.Clipboard.GetText().Length + " characters");
            }
            document.SetContext(GH_DocumentContext.Close);
            return component.RuntimeMessageLevel == GH_RuntimeMessageLevel.Error ? 1 : 0;
        }

        /// <summary>The editor's edit of the project file: a Reference with its HintPath for an assembly's path, a PackageReference for name@version.</summary>
        private static void AddToProject(string project, string reference)
        {
            XDocument document = XDocument.Load(project);
            XNamespace ns = document.Root.Name.Namespace;
            string[] parts = reference.Split('@');
            XElement item = File.Exists(reference)
                ? new XElement(ns + "Reference", new XAttribute("Include", Path.GetFileNameWithoutExtension(reference)), new XElement(ns + "HintPath", Path.GetFullPath(reference)))
                : new XElement(ns + "PackageReference", new XAttribute("Include", parts[0]), new XAttribute("Version", parts[1]));
            document.Root.Add(new XElement(ns + "ItemGroup", item));
            document.Save(project);
        }
    }
}
