/*
 * Declares a P/Invoke binding to Win32 GetFileSizeEx, which reports a file's size as a 64-bit
 * count.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class FileSizeNative
{
    [DllImport("kernel32.dll")]
    internal static extern bool GetFileSizeEx(IntPtr hFile, out long lpFileSize);
}
