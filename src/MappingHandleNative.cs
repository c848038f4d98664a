/*
 * Declares another P/Invoke binding to Win32 CloseHandle for releasing kernel object handles.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class MappingHandleNative
{
    [DllImport("kernel32.dll", SetLastError = true)]
    internal static extern bool CloseHandle(IntPtr hObject);
}
