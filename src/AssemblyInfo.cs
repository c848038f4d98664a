using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
#if DEBUG
[assembly: AssemblyTitle("Ghostwriter for Grasshopper")]
#endif
#if RELEASE
[assembly: AssemblyTitle("Ghostwriter")]
#endif
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Ghostwriter")]
[assembly: AssemblyDescription("Ghostwriter: real, live programming in Grasshopper")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: GuidAttribute("acb8f70d-6c0b-411a-824d-8850dba08c21")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly:
    AssemblyVersionAttribute("0.5.23.2767")]
[assembly:
    AssemblyFileVersionAttribute("0.5.23.2767")]
