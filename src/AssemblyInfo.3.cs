using System;
using System.Reflection;

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyTitle("Ghostwriter")]
[assembly: AssemblyDescription("Ghostwriter: Dynamic Python component for Grasshopper.")]
[assembly: AssemblyVersion("0.5.14.32214")]
[assembly: AssemblyFileVersion("0.5.14.32214")]
