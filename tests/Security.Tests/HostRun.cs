using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Security.Tests
{
    /// <summary>Runs the example host as a user would, in a process of its own with its own home folder.</summary>
    internal static class HostRun
    {
        public static string Bin => AppDomain.CurrentDomain.BaseDirectory;

        public static string NewHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "security-home-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            return home;
        }

        /// <summary>Puts the stand-in editor on PATH and the editor settings under root; gives the path of the editor's log.</summary>
        public static string UseEditorEnvironment(string root)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "editor", "security-editor"))) dir = Path.GetDirectoryName(dir);
            string path = Environment.GetEnvironmentVariable("PATH");
            string editors = Path.Combine(dir, "stubs", "editor");
            if (!path.Split(Path.PathSeparator).Contains(editors)) Environment.SetEnvironmentVariable("PATH", editors + Path.PathSeparator + path);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
            string log = Path.Combine(root, "editor.log");
            Environment.SetEnvironmentVariable("SECURITY_EDITOR_LOG", log);
            return log;
        }

        public static (int ExitCode, string Output) Run(string home, params string[] args)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "Security.Host.exe") + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = home,
            };
            start.EnvironmentVariables["HOME"] = home;
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, ".config");
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output);
            }
        }
    }

    /// <summary>Tests that run one verb of the host, in a home folder of their own.</summary>
    public abstract class HostVerbTests : IDisposable
    {
        private readonly string verb;
        protected readonly string home = HostRun.NewHome();

        protected HostVerbTests(string verb)
        {
            this.verb = verb;
        }

        public void Dispose()
        {
            try { Directory.Delete(home, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        protected string Write(string name, string text)
        {
            string path = Path.Combine(home, name);
            File.WriteAllText(path, text);
            return path;
        }

        protected (int ExitCode, string Output) Run(params string[] args) => HostRun.Run(home, new[] { verb }.Concat(args).ToArray());
    }
}
