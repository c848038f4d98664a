using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using GhostWriter.Properties.FromFileTimeGetMethodBaseFromMethodMessage;

internal sealed class IsSecurityTransparentCLRSurrogateEntry
{
    /// <summary>
    /// Takes the base address MapViewOfFileEx returned; false on failure, with the reason kept for
    /// Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
}
