using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;

namespace Security.Host
{
    /// <summary>What the script verbs share: options given as --name=value, and inputs wired from NAME=VALUE arguments.</summary>
    internal static class Inputs
    {
        internal static string Option(string[] options, string name) =>
            options.Where(o => o.StartsWith(name + "=", StringComparison.Ordinal)).Select(o => o.Substring(name.Length + 1)).FirstOrDefault();

        internal static void Wire(GH_Component component, IEnumerable<string> inputs)
        {
            foreach (string input in inputs)
            {
                string[] pair = input.Split(new[] { '=' }, 2);
                IGH_Param param = component.Params.Input.First(p => p.NickName == pair[0] || p.Name == pair[0]);
                var source = new Grasshopper.Kernel.Parameters.Param_GenericObject();
                foreach (string value in pair[1].Split(','))
                {
                    source.AddVolatileData(new Grasshopper.Kernel.Data.GH_Path(0), 0, double.TryParse(value, out double number) ? (object)number : value);
                }
                param.AddSource(source);
            }
        }
    }
}
