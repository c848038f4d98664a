/*
 * Declares a P/Invoke binding to Win32 UnmapViewOfFile, which releases a view mapped by
 * MapViewOfFileEx.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class UnmapViewNative
{
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
}
