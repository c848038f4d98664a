/*
 * Holds a single static flag, which stays false until code sets it.
 */
#pragma warning disable
using System.Windows.Forms;

class NumberBufferAbort
{
    internal static bool IsEnabled;
}
