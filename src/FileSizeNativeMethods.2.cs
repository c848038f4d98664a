/*
 * Wraps kernel32 GetFileSizeEx, returning false on failure and writing the 64-bit size into
 * lpFileSize.
 */
using System.Runtime.InteropServices;

internal sealed class FileSizeNativeMethods
{
	public FileSizeNativeMethods()
	{
	}

	[DllImport("kernel32.dll", EntryPoint = "GetFileSizeEx", CharSet = CharSet.Ansi)]
	extern internal static bool GetFileSizeEx(
	   nint hFile,
	   out long lpFileSize);
}
