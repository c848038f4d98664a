/*
 * Wraps kernel32 CloseHandle, returning false on failure and keeping the error code for
 * Marshal.GetLastWin32Error.
 */
using System.Runtime.InteropServices;

internal sealed class HandleCloser
{
	public HandleCloser()
	{
	}

	[DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = false, PreserveSig = true, SetLastError = true, ThrowOnUnmappableChar = false)]
	extern internal static bool CloseHandle(nint hObject);
}
