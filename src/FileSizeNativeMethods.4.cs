/*
 * Exposes Win32 GetFileSizeEx, which returns a file's 64-bit size through an out parameter.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class FileSizeNativeMethods
{
    [DllImport("kernel32.dll")]
    internal static extern bool GetFileSizeEx(IntPtr hFile, out long lpFileSize);
}
