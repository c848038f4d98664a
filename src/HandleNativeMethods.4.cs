/*
 * Exposes the Win32 CloseHandle function so managed code can release a kernel handle.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class HandleNativeMethods
{
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool CloseHandle(IntPtr hObject);
}
