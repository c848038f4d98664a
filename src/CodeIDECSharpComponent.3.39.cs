using System.Collections.Concurrent;
using System.CodeDom.Compiler;
using System.IO.Compression;
using System.Linq.Expressions;
using System.Numerics;
using System.Reflection.Emit;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;
using System.Runtime.Versioning;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Timers;
using System.Xml.XPath;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Microsoft.CodeAnalysis;
using System.Reflection.Metadata;
using Microsoft.CodeAnalysis.CSharp;
using System.Xml.Xsl;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Schema;


using System.Reflection.PortableExecutable;
using System.Net.Sockets;
using System.Net.Http.Json;
using System.Diagnostics.Tracing;
using System.Windows.Forms;
using System.Security;
using System.Security.AccessControl;
using System.Runtime.Intrinsics;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections.Immutable;
using NuGet.Versioning;
using WinFormsFontDialog = System.Windows.Forms.FontDialog;
using NuGet.Protocol;
using Microsoft.CodeAnalysis.Emit;
using Grasshopper.Kernel.Parameters;
using System.Runtime.Intrinsics.X86;
using GhostWriter.src;
using System.Drawing.Drawing2D;
using GhostWriter.Components;
using static GhostWriter.CodeIDECSharpComponent;
using GhostWriter.Properties;
using static GhostWriter.Components.UtilityPackage;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;

namespace GhostWriter
{
    /// <summary>
    /// Sealed and declares no members, so everything this component does comes from
    /// CodeIDEBaseComponent. Behaviour for C# scripts has to be changed in the base class or added
    /// here, because no other type can derive from this one.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
    }

}
