/*
 * Declares Win32 MapViewOfFileEx, which maps a view of a file mapping at an optional base address,
 * taking offsets as 32-bit halves.
 */
using System;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

internal sealed class MapViewNative
{
	[DllImport("kernel32.dll")]
	internal static extern IntPtr MapViewOfFileEx(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap, IntPtr lpBaseAddress);
}
