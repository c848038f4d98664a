// Example host: loads the built plug-in as Rhino and Grasshopper would, runs its Rhino commands by
// name, and places its components in a document, solves them and prints what they give.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Commands;
using Rhino.PlugIns;

namespace Security.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Assembly plugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Security.dll"));
            string verb = args.Length > 0 ? args[0] : "info";
            AnswerDialogs();
            switch (verb)
            {
                case "info":
                    return Info(plugin);
                case "run":
                    return RunCommand(plugin, args[1]);
                case "solve":
                    return Solve(plugin, args[1], args.Skip(2).ToArray());
                case "csharp":
                    return CSharpScript.Run(plugin, args.Skip(1).ToArray());
                case "python":
                    return PythonScript.Run(plugin, args.Skip(1).ToArray());
                case "packages":
                    return Packages.Restore(plugin, args[1], args[2]);
                case "script":
                    return BaseJobs.Run(plugin);
                default:
                    Console.Error.WriteLine("usage: Security.Host [info | run COMMAND | solve COMPONENT [INPUT=VALUE ...] | csharp SCRIPT.cs [OPTION ...] [INPUT=VALUE ...] | python SCRIPT.py|- [OPTION ...] [INPUT=VALUE ...] | packages PROJECT SOURCE | script]");
                    return 2;
            }
        }

        /// <summary>Loads the plug-in as Rhino does, and lists its commands and components.</summary>
        private static int Info(Assembly plugin)
        {
            Console.WriteLine("Title: " + plugin.GetCustomAttribute<AssemblyTitleAttribute>()?.Title);
            Console.WriteLine("Version: " + plugin.GetName().Version);
            foreach (Type type in Concrete<PlugIn>(plugin))
            {
                Console.WriteLine("Plug-in: " + type.FullName);
                Activator.CreateInstance(type);
            }
            foreach (Command command in Concrete<Command>(plugin).Select(t => (Command)Activator.CreateInstance(t)))
            {
                Console.WriteLine("Command: " + command.EnglishName);
            }
            foreach (Type type in Concrete<GH_Component>(plugin))
            {
                Console.WriteLine("Component: " + type.Name);
            }
            return 0;
        }

        /// <summary>Runs a Rhino command by its English name, as the command line does.</summary>
        private static int RunCommand(Assembly plugin, string name)
        {
            Command command = Concrete<Command>(plugin).Select(t => (Command)Activator.CreateInstance(t)).FirstOrDefault(c => c.EnglishName == name);
            if (command == null)
            {
                Console.Error.WriteLine("Unknown command: " + name);
                return 2;
            }
            var before = Environment.GetEnvironmentVariables();
            Result result = command.Run(RhinoDoc.ActiveDoc, RunMode.Interactive);
            foreach (System.Collections.DictionaryEntry variable in Environment.GetEnvironmentVariables())
            {
                if (!Equals(before[variable.Key], variable.Value))
                {
                    Console.WriteLine("Environment: " + variable.Key + "=" + variable.Value);
                }
            }
            Console.WriteLine(name + ": " + result);
            return result == Result.Success ? 0 : 1;
        }

        /// <summary>Places a component in a new document, sets its inputs, solves and prints its outputs.</summary>
        private static int Solve(Assembly plugin, string name, string[] inputs)
        {
            Type type = Concrete<GH_Component>(plugin).FirstOrDefault(t => t.Name == name);
            if (type == null)
            {
                Console.Error.WriteLine("Unknown component: " + name);
                return 2;
            }
            var document = new GH_Document();
            var component = (GH_Component)Activator.CreateInstance(type);
            document.AddObject(component, false);
            foreach (string input in inputs)
            {
                string[] pair = input.Split(new[] { '=' }, 2);
                IGH_Param param = component.Params.Input.FirstOrDefault(p => p.NickName == pair[0] || p.Name == pair[0]);
                if (param == null)
                {
                    Console.Error.WriteLine("Unknown input: " + pair[0]);
                    return 2;
                }
                var source = new Grasshopper.Kernel.Parameters.Param_GenericObject();
                foreach (string value in pair[1].Split(','))
                {
                    source.AddVolatileData(new Grasshopper.Kernel.Data.GH_Path(0), 0, double.TryParse(value, out double number) ? (object)number : value);
                }
                param.AddSource(source);
            }
            document.NewSolution(false);
            Print(component);
            document.SetContext(GH_DocumentContext.Close);
            return component.RuntimeMessageLevel == GH_RuntimeMessageLevel.Error ? 1 : 0;
        }

        private static void Print(GH_Component component)
        {
            Console.WriteLine(component.Name + (string.IsNullOrEmpty(component.Message) ? string.Empty : " [" + component.Message + "]"));
            foreach (IGH_Param output in component.Params.Output)
            {
                Console.WriteLine("  " + output.NickName + " = " + string.Join(", ", output.VolatileData.AllData(false).Select(g => g?.ToString() ?? "null")));
            }
            foreach (GH_RuntimeMessageLevel level in new[] { GH_RuntimeMessageLevel.Error, GH_RuntimeMessageLevel.Warning, GH_RuntimeMessageLevel.Remark })
            {
                foreach (string message in component.RuntimeMessages(level))
                {
                    Console.WriteLine("  " + level + ": " + message);
                }
            }
        }

        /// <summary>
        /// Plays the user at the dialogs that the plug-in shows: prints each one's title and text,
        /// then closes it, as a click on its close button would.
        /// </summary>
        private static void AnswerDialogs()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Console.WriteLine("Dialog: " + form.Text + " | " + (text?.GetValue(form) ?? string.Join(" ", form.Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Text))));
                    form.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Type> Concrete<T>(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }
            return types.Where(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null);
        }
    }
}
