/*
 * Declares the kernel32 entry points for mapping a file into memory: reading its size, creating a
 * mapping, mapping and unmapping a view, and closing handles. It also holds a process-wide flag
 * and a delegate type that takes a ref argument.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class NativeHandleMethods
{
    /// <summary>
    /// SetLastError lets Marshal.GetLastWin32Error report why a false return happened.
    /// </summary>
    [DllImport ("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle (IntPtr hObject);
}

internal class SharedState
{
    /// <summary>
    /// A static field shared across the process; it starts as false.
    /// </summary>
    internal static bool IsSet;
}

internal sealed class NativeMapViewMethods
{
    /// <summary>
    /// A zero lpBaseAddress lets the system pick the address, and a zero byte count maps to the end
    /// of the mapping.
    /// </summary>
    [DllImport ("kernel32.dll", EntryPoint = "MapViewOfFileEx")]
    internal static extern IntPtr MapViewOfFileEx (IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap, IntPtr lpBaseAddress);
}

internal sealed class NativeUnmapViewMethods
{
    [DllImport ("kernel32.dll", EntryPoint = "UnmapViewOfFile", SetLastError = true)]
    internal static extern bool UnmapViewOfFile (IntPtr lpBaseAddress);
}

internal sealed class NativeFileSizeMethods
{
    [DllImport ("kernel32.dll", EntryPoint = "GetFileSizeEx")]
    internal static extern bool GetFileSizeEx (IntPtr hFile, out long lpFileSize);
}

internal sealed class NativeFileMappingMethods
{
    /// <summary>
    /// CharSet.Auto binds to CreateFileMappingW on Unicode Windows. A zero high and low maximum
    /// size uses the file's current size.
    /// </summary>
    [DllImport ("kernel32.dll", EntryPoint = "CreateFileMapping", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern IntPtr CreateFileMapping (IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName);
}

internal sealed class NativeHandleCloser
{
    [DllImport ("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle (IntPtr hObject);
}

namespace GhostWriter.Interop
{
    /// <summary>
    /// Action delegates cannot take ref parameters, so the fourth argument is passed through this
    /// type.
    /// </summary>
    internal delegate void RefAction<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
}
