/*
 * Imports kernel32 UnmapViewOfFile, which releases a view given the base address that
 * MapViewOfFileEx returned.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class UnmapViewNativeMethods
{
    [DllImport("kernel32.dll", EntryPoint = "UnmapViewOfFile", SetLastError = true)]
    internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
}
