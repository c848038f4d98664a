/*
 * Wraps the kernel32 CreateFileMapping call, which returns a mapping handle or zero on failure.
 */
using System.Runtime.InteropServices;
using System.Security.Principal;

internal sealed class FileMappingNativeMethods
{
	public FileMappingNativeMethods()
	{
	}

	/// <summary>
	/// SetLastError lets callers read the failure code through Marshal.GetLastWin32Error after a
	/// zero result.
	/// </summary>
	[DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", CharSet = CharSet.Auto, ExactSpelling = false, PreserveSig = true, SetLastError = true, ThrowOnUnmappableChar = false)]
	extern internal static nint CreateFileMapping(nint hFile, nint lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, nint lpName);
}
