using System.Resources;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

internal sealed class BuiltinDomainSidCaselessMatching
{
    /// <summary>
    /// Win32 returns false on failure without SetLastError here, so Marshal.GetLastWin32Error is
    /// not reliable after this call.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern bool GetFileSizeEx(IntPtr hFile, out long lpFileSize);
}
