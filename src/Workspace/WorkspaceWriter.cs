using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace GhostWriter.Workspace
{
    // Gap: the workspace file that the base component (src/CodeIDEBaseComponent.Main.cs) writes
    // into the script folder after each solve, and the cached state it restores from. No file
    // declares them; the original's file names are not given by any file.
    internal static class WorkspaceWriter
    {
        private const string FileName = "workspace.json";

        public static bool HasWorkspace(string folder) => File.Exists(Path.Combine(folder, FileName));

        /// <summary>Writes the component's runtime and parameters, with the cached state if any.</summary>
        public static void Write(CodeIDEBaseComponent component, string folder, string runtimeName, Properties.CacheModels.CacheState cache, object runtimeInfo)
        {
            Directory.CreateDirectory(folder);
            var workspace = new Dictionary<string, object>
            {
                ["runtime"] = runtimeName,
                ["runtimeInfo"] = runtimeInfo?.ToString(),
                ["inputs"] = component.Params.Input.Select(p => p.Name).ToList(),
                ["outputs"] = component.Params.Output.Select(p => p.Name).ToList(),
                ["cache"] = cache?.Content,
            };
            File.WriteAllText(Path.Combine(folder, FileName), JsonSerializer.Serialize(workspace));
        }

        public static void RefreshWorkspace(string folder) => File.SetLastWriteTimeUtc(Path.Combine(folder, FileName), DateTime.UtcNow);

        // The folder as the fragment copy's copy-path step shows it ("the display form of the
        // folder path, not always the raw path"); no file says more, so it is the path itself.
        public static string GetDisplayPath(string folder) => folder;
    }

    internal static class ScriptStateCache
    {
        private const string FileName = "state.cache";

        public static bool HasCachedState(string folder) => File.Exists(Path.Combine(folder, FileName));

        public static Properties.CacheModels.CacheState LoadCachedState(CodeIDEBaseComponent component, string folder) =>
            new Properties.CacheModels.CacheState { Content = File.ReadAllText(Path.Combine(folder, FileName)) };

        public static void ClearCachedState(string folder) => File.Delete(Path.Combine(folder, FileName));
    }
}

namespace GhostWriter.Properties.CacheModels
{
    internal class CacheState
    {
        public string Content { get; set; }
    }
}
