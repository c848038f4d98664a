/*
 * Imports kernel32 GetFileSizeEx, which writes a file's size in bytes to the out parameter.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class FileSizeNativeMethods
{
    [DllImport("kernel32.dll", EntryPoint = "GetFileSizeEx")]
    internal static extern bool GetFileSizeEx(IntPtr hFile, out long lpFileSize);
}
