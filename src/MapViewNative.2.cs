/*
 * Declares a P/Invoke binding to Win32 MapViewOfFileEx, which maps a view of a file mapping object
 * into memory.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class MapViewNative
{
    /// <summary>
    /// The file offset is split into high and low 32-bit halves, and IntPtr.Zero as lpBaseAddress
    /// lets the system choose the address.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern IntPtr MapViewOfFileEx(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap, IntPtr lpBaseAddress);
}
