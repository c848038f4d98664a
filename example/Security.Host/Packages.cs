// Example host, package part: what the C# component does with a script's package references.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Security.Host
{
    public static class Packages
    {
        /// <summary>
        /// `packages PROJECT SOURCE`: resolves the project's PackageReferences from the feed SOURCE
        /// (a folder or a feed address) into the global packages folder and loads their assemblies.
        /// </summary>
        public static int Restore(Assembly plugin, string projectPath, string source)
        {
            Type resolver = plugin.GetType("GhostWriter.Packages.PackageReferenceResolver", true);
            Task task = (Task)resolver.GetMethod("ResolvePackagesAsync", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { File.ReadAllText(projectPath), null, source, CancellationToken.None });
            try
            {
                task.GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetType().FullName + ": " + e.Message);
                return 1;
            }

            foreach (object package in (IEnumerable)task.GetType().GetProperty("Result").GetValue(task))
            {
                Console.WriteLine("Package: " + package.GetType().GetProperty("Id").GetValue(package) + " " + package.GetType().GetProperty("Version").GetValue(package));
                foreach (string path in (IEnumerable)package.GetType().GetProperty("DllPaths").GetValue(package))
                {
                    Console.WriteLine("  Loaded: " + Assembly.LoadFrom(path).FullName + " from " + path);
                }
            }

            return 0;
        }
    }
}
