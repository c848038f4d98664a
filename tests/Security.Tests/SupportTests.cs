using System;
using System.IO;
using Xunit;
using IgnoreRules = GhostWriter.src.Ignore.IgnoreRules;

namespace Security.Tests
{
    public class SupportTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "support-" + Guid.NewGuid().ToString("N"));

        public SupportTests() => Directory.CreateDirectory(_dir);

        public void Dispose() => Directory.Delete(_dir, true);

        private string P(params string[] parts) => Path.Combine(_dir, Path.Combine(parts));

        [Fact]
        public void IgnoreRules_LastMatchWins_NegationReincludes_LoneBangIsSkipped()
        {
            File.WriteAllLines(P(".gwignore"), new[] { "# comment", "*.log", "!keep.log", "!", "/docs/", "cache/" });
            IgnoreRules rules = IgnoreRules.Load(_dir);

            Assert.True(rules.IsIgnored(_dir, P("a", "run.log")));
            Assert.False(rules.IsIgnored(_dir, P("a", "keep.log")));
            Assert.False(rules.IsIgnored(_dir, P("script.py")));
            Assert.True(rules.IsIgnored(_dir, P("docs", "x.md")));
            Assert.False(rules.IsIgnored(_dir, P("src", "docs", "x.md")));
            Assert.True(rules.IsIgnored(_dir, P("src", "cache", "x.bin")));
            Assert.True(rules.IsIgnored(_dir, P("bin", "x.dll")));
        }

        [Fact]
        public void IgnoreRules_WithoutFile_OnlyDefaults()
        {
            IgnoreRules rules = IgnoreRules.Load(_dir);
            Assert.True(rules.IsIgnored(_dir, P("obj", "a.cs")));
            Assert.False(rules.IsIgnored(_dir, P("main.cs")));
        }

        [Fact]
        public void IgnoreRules_DoubleStarAndWildcardsStayInSegments()
        {
            File.WriteAllLines(P(".gwignore"), new[] { "src/**/gen/*.cs", "data/?.txt" });
            IgnoreRules rules = IgnoreRules.Load(_dir);
            Assert.True(rules.IsIgnored(_dir, P("src", "gen", "a.cs")));
            Assert.True(rules.IsIgnored(_dir, P("src", "x", "y", "gen", "a.cs")));
            Assert.False(rules.IsIgnored(_dir, P("src", "gen", "sub", "a.cs")));
            Assert.True(rules.IsIgnored(_dir, P("data", "a.txt")));
            Assert.False(rules.IsIgnored(_dir, P("data", "ab.txt")));
        }
    }
}
