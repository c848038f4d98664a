using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.CodeAnalysis;

internal sealed class ICMSPersianCalendar
{
    /// <summary>
    /// Returns false on failure; SetLastError lets Marshal.GetLastWin32Error report why. Close each
    /// handle only once.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool CloseHandle(IntPtr hObject);
}
