using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GhostWriter.Properties.IdeLaunching;
using Grasshopper.Kernel;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The outside-editor launcher as the base component calls it (IdeLauncher.Default), with the
    /// stand-in editor from stubs/editor on PATH and the settings folder in a fresh temp folder.
    /// </summary>
    [Collection("Editor environment")]
    public sealed class IdeTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "ide-tests-" + Guid.NewGuid().ToString("N"));
        private readonly string log;
        private readonly string configPath;
        private readonly string script;
        private readonly Component component = new Component();

        public IdeTests()
        {
            log = HostRun.UseEditorEnvironment(root);
            configPath = Path.Combine(root, "config", "Security", "ides.json");
            script = Path.Combine(root, "my scripts", "script.py");
            Directory.CreateDirectory(Path.GetDirectoryName(script));
            File.WriteAllText(script, "print(1)");
        }

        public void Dispose() => Directory.Delete(root, true);

        private sealed class Component : GH_Component
        {
            public Component() : base("Script", "S", "", "", "") { }
            protected override void RegisterInputParams(GH_InputParamManager pManager) { }
            protected override void RegisterOutputParams(GH_OutputParamManager pManager) { }
            protected override void SolveInstance(IGH_DataAccess DA) { }
            public override Guid ComponentGuid => Guid.Empty;

            /// <summary>Count of messages at each level: Remark, Warning, Error.</summary>
            public int[] Counts => new[] { GH_RuntimeMessageLevel.Remark, GH_RuntimeMessageLevel.Warning, GH_RuntimeMessageLevel.Error }.Select(l => RuntimeMessages(l).Count).ToArray();
        }

        private void WriteConfig(string json)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(configPath));
            File.WriteAllText(configPath, json);
        }

        private const string TwoEditors = @"{
  // one editor on PATH, one missing, one missing with the stand-in as its fallback
  ""ides"": [
    { ""id"": ""present"", ""label"": ""Present"", ""exe"": ""security-editor"" },
    { ""id"": ""missing"", ""label"": ""Missing"", ""exe"": ""no-such-editor"" },
    { ""id"": ""backup"", ""label"": ""Backup"", ""exe"": ""/no/such/editor"", ""fallbackExe"": ""security-editor"" },
  ]
}";

        private string[] Launch(string ideId)
        {
            using (var process = IdeLauncher.Default.Launch(component, ideId, script))
            {
                Assert.NotNull(process);
                Assert.True(process.WaitForExit(10000));
            }
            return File.ReadAllLines(log);
        }

        [Fact]
        public void Detection_marks_editors_found_on_path_or_by_fallback()
        {
            WriteConfig(TwoEditors);
            var locator = IdeLauncher.Default.GetLocator(component);

            Assert.Equal(new[] { "present", "missing", "backup" }, locator.Entries.Select(e => e.Entry.Id));
            Assert.True(locator.HasAvailableIde);
            Assert.True(locator.TryGetEntry("PRESENT", out var present) && present.IsAvailable);
            Assert.EndsWith("security-editor", present.ResolvedExecutable);
            Assert.True(locator.TryGetEntry("missing", out var missing) && !missing.IsAvailable);
            Assert.True(locator.TryGetEntry("backup", out var backup) && backup.IsAvailable);
        }

        [Fact]
        public void Launch_starts_the_chosen_editor_with_folder_and_file()
        {
            WriteConfig(TwoEditors);
            Assert.Equal(new[] { Path.GetDirectoryName(script), script }, Launch("present"));
            Assert.Equal(new[] { 0, 0, 0 }, component.Counts);
        }

        [Fact]
        public void Launch_fills_the_entry_argument_template()
        {
            WriteConfig(@"{ ""Ides"": [ { ""Id"": ""a"", ""Label"": ""A"", ""Exe"": ""security-editor"", ""Args"": ""--goto \""{1}\"""" } ] }");
            Assert.Equal(new[] { "--goto", script }, Launch("a"));
        }

        [Fact]
        public void Failover_takes_the_next_available_editor_when_the_chosen_one_is_missing()
        {
            WriteConfig(TwoEditors);
            var locator = IdeLauncher.Default.GetLocator(component);
            Assert.True(locator.TryGetEntry("missing", out var chosen));
            Assert.False(chosen.IsAvailable);
            string next = locator.GetNextAvailableIdeId("missing");
            Assert.Equal("backup", next);
            Assert.Equal(new[] { Path.GetDirectoryName(script), script }, Launch(next));
        }

        [Fact]
        public void Launch_of_an_unknown_id_takes_the_first_entry()
        {
            WriteConfig(TwoEditors);
            Assert.Equal(new[] { Path.GetDirectoryName(script), script }, Launch("nobody"));
            Assert.Equal(new[] { 1, 0, 0 }, component.Counts);
        }

        [Fact]
        public void Launch_without_any_executable_reports_and_starts_nothing()
        {
            WriteConfig(@"{ ""Ides"": [ { ""Id"": ""x"", ""Label"": ""X"", ""Exe"": ""%NO_SUCH_VARIABLE%\\editor"" } ] }");
            Assert.Null(IdeLauncher.Default.Launch(component, "x", script));
            Assert.Equal(new[] { 0, 0, 1 }, component.Counts);
            Assert.False(File.Exists(log));
        }

        [Fact]
        public void Settings_file_is_created_when_absent_and_kept_when_present()
        {
            var locator = IdeLauncher.Default.GetLocator(component);
            Assert.True(File.Exists(configPath));
            Assert.Empty(locator.Entries);
            Assert.False(locator.HasAvailableIde);

            WriteConfig(TwoEditors);
            Assert.Equal(3, IdeLauncher.Default.GetLocator(component).Entries.Count);
            Assert.Equal(TwoEditors, File.ReadAllText(configPath));
        }

        [Fact]
        public void Settings_entries_without_id_or_label_are_dropped()
        {
            WriteConfig(@"{ ""Ides"": [ null, { ""Id"": "" "", ""Label"": ""A"", ""Exe"": ""a"" }, { ""Id"": ""b"", ""Exe"": ""b"" }, { ""Id"": ""c"", ""Label"": ""C"" } ] }");
            Assert.Equal("c", Assert.Single(IdeLauncher.Default.GetLocator(component).Entries).Entry.Id);
        }

        [Fact]
        public void Settings_broken_file_is_reported_and_read_as_empty()
        {
            WriteConfig("{ \"Ides\": [ ");
            var locator = IdeLauncher.Default.GetLocator(component);
            Assert.Empty(locator.Entries);
            Assert.False(string.IsNullOrWhiteSpace(Assert.Single(component.RuntimeMessages(GH_RuntimeMessageLevel.Warning))));
            Assert.Equal(new[] { 0, 1, 0 }, component.Counts);

            // The launch goes on with the empty list: the read error, no editors, the fallback
            // remark and the missing executable are each reported, and nothing starts.
            component.ClearRuntimeMessages();
            Assert.Null(IdeLauncher.Default.Launch(component, "present", script));
            Assert.Equal(new[] { 1, 2, 1 }, component.Counts);
        }

        [Fact]
        public void Options_creates_the_file_and_hands_it_to_the_shell()
        {
            IdeLauncher.Default.ShowOptions(component);
            Assert.True(File.Exists(configPath));
            // Mono on Linux runs the file itself rather than handing it to an opener, so the shell
            // refuses it; the refusal is reported on the component.
            Assert.Equal(new[] { 0, 0, 1 }, component.Counts);
        }
    }
}
