/*
 * Exposes Win32 UnmapViewOfFile, which releases a mapped view given its base address.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class UnmapViewNativeMethods
{
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
}
