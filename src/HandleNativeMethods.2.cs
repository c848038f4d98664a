/*
 * Declares the same kernel32 CloseHandle import as HandleCloser, so either class releases a handle
 * in the same way.
 */
using System.Runtime.InteropServices;

internal sealed class HandleNativeMethods
{
	public HandleNativeMethods()
	{
	}

	[DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = false, PreserveSig = true, SetLastError = true, ThrowOnUnmappableChar = false)]
	extern internal static bool CloseHandle(nint hObject);
}
