/*
 * Declares the kernel32 calls for memory-mapping a file: reading its size, creating a mapping
 * object, mapping and unmapping a view, and closing handles. A generic delegate takes its fourth
 * argument by reference.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Display;

internal sealed class HandleNativeMethods
{
	[DllImport("kernel32.dll", SetLastError = true)]
	internal static extern bool CloseHandle(IntPtr hObject);
}

namespace GhostWriter.src.Interop
{
	internal delegate void RefAction<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
}

internal sealed class UnmapViewNativeMethods
{
	[DllImport("kernel32.dll", SetLastError = true)]
	internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
}

internal sealed class FileSizeNativeMethods
{
	[DllImport("kernel32.dll")]
	internal static extern bool GetFileSizeEx(IntPtr hFile, out long lpFileSize);
}

internal sealed class FileMappingNativeMethods
{
	/// <summary>
	/// CharSet.Auto binds the Unicode export on current Windows, and passing IntPtr.Zero for lpName
	/// creates an unnamed mapping.
	/// </summary>
	[DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
	internal static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName);
}

internal sealed class MapViewNativeMethods
{
	/// <summary>
	/// The file offset is split into high and low 32-bit halves, and a byte count of zero maps the
	/// whole mapping.
	/// </summary>
	[DllImport("kernel32.dll")]
	internal static extern IntPtr MapViewOfFileEx(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap, IntPtr lpBaseAddress);
}
