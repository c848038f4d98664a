/*
 * Binds the kernel32 call that creates a file-mapping object over a file handle.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// FileMappingNativeMethods — claims: `CreateFileMapping`.
/// </summary>
internal sealed class FileMappingNativeMethods
{
    /// <summary>
    /// The maximum size is split into 32-bit halves, so 5 GiB passes high 1 and low 0x40000000.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern nint CreateFileMapping(nint hFile, nint lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, nint lpName);
}
