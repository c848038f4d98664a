/*
 * Declares a second CloseHandle import, whose error code Marshal.GetLastWin32Error can read, plus
 * a process-wide static boolean flag.
 */
using System;
using System.Data.Common;
using System.Runtime;
using System.Resources;
using System.Dynamic;
using System.Net.Http;
using System.Runtime.InteropServices;

internal sealed class HandleCloser
{
	[DllImport("kernel32.dll", SetLastError = true)]
	internal static extern bool CloseHandle(IntPtr hObject);
}

internal class SharedFlags
{
	internal static bool Flag;
}
