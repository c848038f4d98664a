/*
 * Imports kernel32 CreateFileMapping, which builds a mapping object over a file handle and returns
 * that object's handle, or zero on failure.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class FileMappingNativeMethods
{
    /// <summary>
    /// The maximum size is passed as high and low 32-bit halves, and zero in both means the file's
    /// current size.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName);
}
