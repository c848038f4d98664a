/*
 * Binds kernel32 view unmapping by base address; on a false return, the last Win32 error holds the
 * cause.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// UnmapViewNativeMethods — claims: `UnmapViewOfFile`.
/// </summary>
internal sealed class UnmapViewNativeMethods
{
    [DllImport("kernel32.dll", EntryPoint = "UnmapViewOfFile", SetLastError = true)]
    internal static extern bool UnmapViewOfFile(nint lpBaseAddress);
}
