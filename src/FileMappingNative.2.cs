/*
 * Declares a P/Invoke binding to Win32 CreateFileMapping, which builds a mapping object over a
 * file handle.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class FileMappingNative
{
    /// <summary>
    /// It returns a null IntPtr on failure, and SetLastError keeps the Win32 error code for
    /// Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
    internal static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName);
}
