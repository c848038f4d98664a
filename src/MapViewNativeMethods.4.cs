/*
 * Exposes Win32 MapViewOfFileEx, which maps part of a file-mapping object into process memory.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class MapViewNativeMethods
{
    [DllImport("kernel32.dll")]
    internal static extern IntPtr MapViewOfFileEx(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap, IntPtr lpBaseAddress);
}
