/*
 * Declares a P/Invoke binding to Win32 CloseHandle, which releases an open kernel object handle.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class CloseHandleNative
{
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool CloseHandle(IntPtr hObject);
}
