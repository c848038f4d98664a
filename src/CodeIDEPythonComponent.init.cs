using Grasshopper;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Python.Runtime;
using System.Security;
using System.Security.AccessControl;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Runtime;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using Rhino;
using System.Windows.Forms;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Dynamic;
using Python.Runtime.StateSerialization;
using System.Xml.Schema;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class setCurrencyDecimalDigitsSECURITYIMPERSONATIONLEVEL { }
    }
}
