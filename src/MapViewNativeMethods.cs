/*
 * Binds the kernel32 call that maps part of a file-mapping object into memory.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// MapViewNativeMethods — claims: `MapViewOfFileEx`.
/// </summary>
internal sealed class MapViewNativeMethods
{
    /// <summary>
    /// A zero byte count maps through the end of the mapping, and a zero return means failure.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "MapViewOfFileEx")]
    internal static extern nint MapViewOfFileEx(nint hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, nuint dwNumberOfBytesToMap, nint lpBaseAddress);
}
