/*
 * A second binding of kernel32 CloseHandle with the same signature as HandleNativeMethods; false
 * signals failure.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// MappedFileHandleNativeMethods — claims: `CloseHandle`.
/// </summary>
internal sealed class MappedFileHandleNativeMethods
{
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(nint hObject);
}
