using System;
using System.Runtime.InteropServices;

    internal sealed class NativeUnmapViewOfFile { [DllImport("kernel32.dll", SetLastError = true)] internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress); }
    /// <summary>
    /// A null pointer for lpName gives an unnamed mapping. Zero for both size halves maps the whole
    /// file.
    /// </summary>
    internal sealed class NativeCreateFileMapping { [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)] internal static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName); }
    /// <summary>
    /// No SetLastError here, so Marshal.GetLastWin32Error is not meaningful after this call.
    /// Offsets are split into high and low 32-bit halves; for example, a 5 GiB offset is high 1,
    /// low 0x40000000.
    /// </summary>
    internal sealed class NativeMapViewOfFileEx { [DllImport("kernel32.dll")] internal static extern IntPtr MapViewOfFileEx(IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, UIntPtr dwNumberOfBytesToMap, IntPtr lpBaseAddress); }
    internal sealed class NativeGetFileSizeEx { [DllImport("kernel32.dll")] internal static extern bool GetFileSizeEx(IntPtr hFile, out long lpFileSize); }
    internal sealed class NativeCloseHandle { [DllImport("kernel32.dll", SetLastError = true)] internal static extern bool CloseHandle(IntPtr hObject); }
    internal sealed class NativeCloseHandleSecondary { [DllImport("kernel32.dll", SetLastError = true)] internal static extern bool CloseHandle(IntPtr hObject); }
    internal class RuntimeFlags { internal static bool Enabled; }

namespace GhostWriter.Interop
{
/// <summary>
/// The callee can replace arg4, and the caller sees the new value.
/// </summary>
internal delegate void RefArgAction<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
}
