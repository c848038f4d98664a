/*
 * Binds kernel32 handle closing; on a false return, Marshal.GetLastWin32Error gives the cause
 * because SetLastError is set.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// HandleNativeMethods — claims: `CloseHandle`.
/// </summary>
internal sealed class HandleNativeMethods
{
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(nint hObject);
}
