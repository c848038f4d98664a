/*
 * Exposes the Win32 CreateFileMapping function to create a mapping object over a file.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class FileMappingNativeMethods
{
    [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName);
}
