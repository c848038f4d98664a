using System;
using System.IO;
using System.Reflection;
using GhostWriter;
using Xunit;

namespace Security.Tests
{
    /// <summary>The Python script component: its interpreter search and its runtime.</summary>
    public sealed class PythonTests
    {
        private static object Call(string name, object[] args) =>
            typeof(CodeIDEPythonComponent).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);

        [Fact]
        public void SearchFindsAPython3WithItsSharedLibrary()
        {
            var args = new object[] { null };
            Assert.True((bool)Call("TryInitializePythonRuntime", args));
            var info = (CodeIDEPythonComponent.PyRuntimeInfo)args[0];
            Assert.StartsWith("3.", info.PythonVersion);
            Assert.True(File.Exists(info.PythonDllPath), info.PythonDllPath);
            Assert.Contains(info.PythonHome, info.SysPath);
        }

        [Fact]
        public void ProbeOfAProgramThatIsNoPythonGivesNoRuntime()
        {
            var args = new object[] { "/bin/true", null };
            Assert.Null(Call("ProbePython", args));
        }
    }
}
