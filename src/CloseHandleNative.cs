/*
 * Declares an import of the Win32 CloseHandle function, which releases a kernel object handle.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Collections.Immutable;


internal sealed class CloseHandleNative
{
	[DllImport("kernel32.dll", SetLastError = true)]
	internal static extern bool CloseHandle(IntPtr hObject);
}
