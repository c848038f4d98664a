/*
 * Declares Win32 GetFileSizeEx, which writes a file's size in bytes to lpFileSize.
 */
#nullable enable

using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

internal sealed class FileSizeNative
{
	[DllImport("kernel32.dll")]
	internal static extern bool GetFileSizeEx(IntPtr hFile, out long lpFileSize);
}
