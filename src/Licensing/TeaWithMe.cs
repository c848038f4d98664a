// Security: RefAction and FileSizeNative repeat the kept ones (src/Interop/GhostWriter.cs, src/FileSizeNative.2.cs): out of the build.
#if REPEATS_LEFT_OUT
namespace GhostWriter.Licensing
{
    /// <summary>
    /// The last argument is by reference so the callback can write a result back to the caller.
    /// </summary>
    internal delegate void RefAction<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, ref T4 arg4);
}

internal sealed class FileSizeNative
{
    /// <summary>
    /// SetLastError is not set here, so Marshal.GetLastWin32Error does not report why this call
    /// failed.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetFileSizeEx")]
    internal static extern bool GetFileSizeEx(System.IntPtr hFile, out long lpFileSize);
}
#endif

internal sealed class FileHandleCloser
{
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(System.IntPtr hObject);
}

// Security: UnmapViewNative and MapViewNative repeat the kept ones (src/UnmapViewNative.cs, src/MapViewNative.cs): out of the build.
#if REPEATS_LEFT_OUT
internal sealed class UnmapViewNative
{
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "UnmapViewOfFile", SetLastError = true)]
    internal static extern bool UnmapViewOfFile(System.IntPtr lpBaseAddress);
}

internal sealed class MapViewNative
{
    /// <summary>
    /// Returns IntPtr.Zero on failure. A byte count of zero maps from the offset to the end of the
    /// mapping.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "MapViewOfFileEx")]
    internal static extern System.IntPtr MapViewOfFileEx(System.IntPtr hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, System.UIntPtr dwNumberOfBytesToMap, System.IntPtr lpBaseAddress);
}
#endif

internal sealed class MappingHandleCloser
{
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(System.IntPtr hObject);
}

// Security: FileMappingNative repeats the kept one (src/FileMappingNative.2.cs): out of the build.
#if REPEATS_LEFT_OUT
internal sealed class FileMappingNative
{
    /// <summary>
    /// CharSet.Auto binds to CreateFileMappingW on Windows. lpName is a raw pointer, so passing
    /// IntPtr.Zero creates an unnamed mapping. A zero maximum size maps the whole file.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
    internal static extern System.IntPtr CreateFileMapping(System.IntPtr hFile, System.IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, System.IntPtr lpName);
}
#endif

internal class ProtectionState
{
    internal static bool IsSet = false;
}
