/*
 * Imports the kernel32 CloseHandle function, which releases a native handle.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class FileHandleNativeMethods
{
    /// <summary>
    /// A false result means the call failed, and Marshal.GetLastWin32Error then gives the error
    /// code.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(IntPtr hObject);
}
