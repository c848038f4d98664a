// Security: FileSizeNativeMethods, HandleNativeMethods, FileMappingNativeMethods, SharedFlags, MapViewNativeMethods and UnmapViewNativeMethods repeat the kept ones (src/<name>.cs, SharedFlags in src/cNamedArgsRecent.cs): out of the build.
#if REPEATS_LEFT_OUT
internal sealed class FileSizeNativeMethods
{
    /// <summary>
    /// SetLastError is not set, so Marshal.GetLastWin32Error is unreliable after a false return.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetFileSizeEx")]
    internal static extern bool GetFileSizeEx(nint hFile, out long lpFileSize);
}

internal sealed class HandleNativeMethods
{
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(nint hObject);
}

internal sealed class FileMappingNativeMethods
{
    /// <summary>
    /// CharSet.Auto binds to CreateFileMappingW on .NET 8. Passing zero for both size halves maps
    /// the whole current file size. Passing zero for lpName creates an unnamed mapping.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CreateFileMapping", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
    internal static extern nint CreateFileMapping(nint hFile, nint lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, nint lpName);
}

internal class SharedFlags
{
    internal static bool Flag;
}

internal sealed class MapViewNativeMethods
{
    /// <summary>
    /// A zero lpBaseAddress lets the system choose the address, and zero bytes maps from the offset
    /// to the end of the mapping. The offset must be a multiple of the allocation granularity.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "MapViewOfFileEx")]
    internal static extern nint MapViewOfFileEx(nint hFileMappingObject, uint dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, nuint dwNumberOfBytesToMap, nint lpBaseAddress);
}

internal sealed class UnmapViewNativeMethods
{
    [System.Runtime.InteropServices.DllImportAttribute("kernel32.dll", EntryPoint = "UnmapViewOfFile", SetLastError = true)]
    internal static extern bool UnmapViewOfFile(nint lpBaseAddress);
}
#endif

internal sealed class MappingHandleNativeMethods
{
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    internal static extern bool CloseHandle(nint hObject);
}
