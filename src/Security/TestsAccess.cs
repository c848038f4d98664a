// Security: lets the test project reach the plug-in's internal classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Security.Tests")]
