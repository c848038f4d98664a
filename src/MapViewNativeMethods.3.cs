/*
 * Imports kernel32 MapViewOfFileEx, which maps a view of a mapping object into memory and returns
 * its base address, or zero on failure.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class MapViewNativeMethods
{
    /// <summary>
    /// The file offset is passed as high and low 32-bit halves, and a byte count of zero maps
    /// through to the end of the mapping.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "MapViewOfFileEx")]
    internal static extern IntPtr MapViewOfFileEx(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap, IntPtr lpBaseAddress);
}
