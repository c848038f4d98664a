using System;
using System.Runtime.InteropServices;

internal sealed class getUniqueKeyContainerNameGetDouble
{
    /// <summary>
    /// Returns IntPtr.Zero on failure; zero for both size halves maps the whole current file size.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
    internal static extern IntPtr CreateFileMapping(IntPtr hFile, IntPtr lpFileMappingAttributes, uint flProtect, uint dwMaximumSizeHigh, uint dwMaximumSizeLow, IntPtr lpName);
}
