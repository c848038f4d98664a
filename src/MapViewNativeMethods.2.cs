/*
 * Wraps kernel32 MapViewOfFileEx, which maps a view of a mapping object and returns its address,
 * or zero.
 */
using System.Runtime.InteropServices;

internal sealed class MapViewNativeMethods
{
	public MapViewNativeMethods()
	{
	}

	/// <summary>
	/// The file offset is split into high and low 32-bit halves, and a zero lpBaseAddress lets the
	/// system choose the address.
	/// </summary>
	[DllImport("kernel32.dll", EntryPoint = "MapViewOfFileEx", CharSet = CharSet.Ansi)]
	extern internal static nint MapViewOfFileEx(
	  nint hFileMappingObject,
	  uint dwDesiredAccess,
	  uint dwFileOffsetHigh,
	  uint dwFileOffsetLow,
	  nuint dwNumberOfBytesToMap,
	  nint lpBaseAddress);
}
