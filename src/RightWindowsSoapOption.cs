using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.CodeAnalysis;
using Python.Runtime;

internal sealed class RightWindowsSoapOption
{
    /// <summary>
    /// Another import of the same kernel32 CloseHandle; a handle closed through either class must
    /// not be closed again.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool CloseHandle(IntPtr hObject);
}
