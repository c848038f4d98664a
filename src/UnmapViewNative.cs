/*
 * Declares Win32 UnmapViewOfFile, which releases a view mapped at the given base address.
 */
using System;
using System.Runtime.InteropServices;
using Rhino.Collections;
using Rhino.Runtime;

internal sealed class UnmapViewNative
{
	[DllImport("kernel32.dll", SetLastError = true)]
	internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
}
