using System.Reflection;
using Xunit;

namespace Security.Tests
{
    public class HostTests
    {
        [Fact]
        public void AssemblyAttributesStandOnce()
        {
            Assembly plugin = Assembly.Load("Security");
            Assert.Single(plugin.GetCustomAttributes<AssemblyTitleAttribute>());
            Assert.Equal("0.5.23.2767", plugin.GetName().Version.ToString());
        }
    }
}
