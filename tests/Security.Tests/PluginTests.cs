using System.IO;
using Xunit;

namespace Security.Tests
{
    public class PluginTests
    {
        private static string Standalone(string home) => Path.Combine(home, ".ghostwriter_v05", "standalone", "_scripts_");

        private static void PlaceStandIn(string home, string name)
        {
            Directory.CreateDirectory(Standalone(home));
            File.Copy(Path.Combine(HostRun.Bin, "StandIn.exe"), Path.Combine(Standalone(home), name));
        }

        [Fact]
        public void HostLoadsPluginAndListsItsCommands()
        {
            var (code, output) = HostRun.Run(HostRun.NewHome(), "info");
            Assert.Equal(0, code);
            Assert.Contains("Plug-in: GhostWriter.GhostWriterPluginV05", output);
            Assert.Contains("Command: GWLaunchADE", output);
            Assert.Contains("Command: GWConfigurePython", output);
            Assert.Contains("Command: GWConfigureNGet", output);
            Assert.Contains("Version: 0.5.23.2767", output);
        }

        [Theory]
        [InlineData("GWLaunchADE", "sidecar_app.exe")]
        [InlineData("GWConfigurePython", "coordinator_app.exe")]
        public void CommandStartsItsProgramInTheUserProfile(string command, string program)
        {
            string home = HostRun.NewHome();
            PlaceStandIn(home, program);
            var (code, output) = HostRun.Run(home, "run", command);
            Assert.Equal(0, code);
            Assert.Contains(command + ": Success", output);
            System.Threading.Thread.Sleep(1500);
            string run = File.ReadAllText(Path.Combine(Standalone(home), "runs.log"));
            Assert.Equal(program + "\t" + Standalone(home) + "\t", run.TrimEnd('\n', '\r'));
        }

        [Theory]
        [InlineData("GWLaunchADE")]
        [InlineData("GWConfigurePython")]
        public void CommandFailsWithMessageWhenItsProgramIsMissing(string command)
        {
            var (code, output) = HostRun.Run(HostRun.NewHome(), "run", command);
            Assert.Equal(1, code);
            Assert.Contains("Application script not found at:", output);
            Assert.Contains(command + ": Failure", output);
        }

        [Fact]
        public void ConfigureNGetSetsProxyFromNuGetConfiguration()
        {
            string home = HostRun.NewHome();
            // HostRun sets XDG_CONFIG_HOME, where NuGet then looks for the user's configuration.
            string config = Path.Combine(home, ".config", "NuGet");
            Directory.CreateDirectory(config);
            File.WriteAllText(Path.Combine(config, "NuGet.Config"),
                "<configuration><config><add key=\"http_proxy\" value=\"http://localhost:3128\" /><add key=\"no_proxy\" value=\"localhost\" /></config></configuration>");
            var (code, output) = HostRun.Run(home, "run", "GWConfigureNGet");
            Assert.Equal(0, code);
            Assert.Contains("Environment: https_proxy=http://localhost:3128", output);
            Assert.Contains("Environment: no_proxy=localhost", output);
            Assert.Contains("GWConfigureNGet: Success", output);
        }
    }
}
