using System.Resources;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

internal sealed class EmbedAllRemovePermission
{
    /// <summary>
    /// Returns IntPtr.Zero on failure; the file offset is split into high and low 32-bit halves and
    /// must suit the allocation granularity.
    /// </summary>
    [DllImport("kernel32.dll")]
    internal static extern IntPtr MapViewOfFileEx(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap, IntPtr lpBaseAddress);
}
