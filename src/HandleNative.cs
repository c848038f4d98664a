/*
 * Declares Win32 CloseHandle; a false return means the handle was not closed.
 */
using System;
using System.Runtime.InteropServices;


internal sealed class HandleNative
{
	[DllImport("kernel32.dll", SetLastError = true)]
	internal static extern bool CloseHandle(IntPtr hObject);
}
