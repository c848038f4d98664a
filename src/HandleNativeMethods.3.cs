/*
 * Imports kernel32 CloseHandle under a second class, and a false result signals that the call
 * failed.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class HandleNativeMethods
{
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(IntPtr hObject);
}
