/*
 * Binds the kernel32 call that reports a file's size as one 64-bit count and returns false on
 * failure.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// FileSizeNativeMethods — claims: `GetFileSizeEx`.
/// </summary>
internal sealed class FileSizeNativeMethods
{
    [DllImport("kernel32.dll", EntryPoint = "GetFileSizeEx")]
    internal static extern bool GetFileSizeEx(nint hFile, out long lpFileSize);
}
