using System;
using System.Runtime.InteropServices;

#nullable disable
internal class StaticFlags
{
  internal static bool Flag;
}

// Security: FileSizeNative, CloseHandleNative, FileMappingNative, MappingHandleNative, UnmapViewNative and MapViewNative repeat the kept ones (src/FileSizeNative.2.cs, src/CloseHandleNative.2.cs, src/FileMappingNative.2.cs, src/MappingHandleNative.cs, src/UnmapViewNative.cs, src/MapViewNative.cs): out of the build.
#if REPEATS_LEFT_OUT
internal sealed class FileSizeNative
{
  /// <summary>
  /// A false return leaves lpFileSize undefined, so check the result first.
  /// </summary>
  [DllImport("kernel32.dll")]
  internal static extern bool GetFileSizeEx(IntPtr hFile, out long lpFileSize);
}

internal sealed class CloseHandleNative
{
  [DllImport("kernel32.dll", SetLastError = true)]
  internal static extern bool CloseHandle(IntPtr hObject);
}

internal sealed class FileMappingNative
{
  /// <summary>
  /// CharSet.Auto picks CreateFileMappingW on Windows; lpName is IntPtr, so the mapping stays
  /// unnamed when IntPtr.Zero is passed. The two size halves form one 64-bit maximum.
  /// </summary>
  [DllImport("Kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
  internal static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName);
}

internal sealed class MappingHandleNative
{
  [DllImport("kernel32.dll", SetLastError = true)]
  internal static extern bool CloseHandle(IntPtr hObject);
}

internal sealed class UnmapViewNative
{
  [DllImport("kernel32.dll", SetLastError = true)]
  internal static extern bool UnmapViewOfFile(IntPtr lpBaseAddress);
}

internal sealed class MapViewNative
{
  /// <summary>
  /// MapViewOfFileEx sets no SetLastError, so Marshal.GetLastWin32Error after a zero return does
  /// not describe this call's failure.
  /// </summary>
  [DllImport("kernel32.dll")]
  internal static extern IntPtr MapViewOfFileEx(
    IntPtr hFileMappingObject,
    uint dwDesiredAccess,
    uint dwFileOffsetHigh,
    uint dwFileOffsetLow,
    UIntPtr dwNumberOfBytesToMap,
    IntPtr lpBaseAddress);
}
#endif

namespace Microsoft.CodeAnalysis.RefDelegates
{
  internal delegate void RefArgumentAction<T1, T2, T3, T4>(
    T1 arg1,
    T2 arg2,
    T3 arg3,
    ref T4 arg4);
}
