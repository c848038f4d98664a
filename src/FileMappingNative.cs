/*
 * Declares Win32 CreateFileMapping, which creates a file mapping object and returns its handle, or
 * zero on failure.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class FileMappingNative
{
	[DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
	internal static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName);
}
