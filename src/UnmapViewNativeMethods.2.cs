/*
 * Wraps kernel32 UnmapViewOfFile, which releases a view given the base address MapViewOfFileEx
 * returned; false signals failure.
 */
using System.Runtime.InteropServices;

internal sealed class UnmapViewNativeMethods
{
	public UnmapViewNativeMethods()
	{
	}

	[DllImport("kernel32.dll", EntryPoint = "UnmapViewOfFile", ExactSpelling = false, PreserveSig = true, SetLastError = true, ThrowOnUnmappableChar = false)]
	extern internal static bool UnmapViewOfFile(nint lpBaseAddress);
}
