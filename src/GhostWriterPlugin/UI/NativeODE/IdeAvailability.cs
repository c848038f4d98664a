/*
 * Plain mutable record that pairs a FileDialogPermissionHaveYear entry with an availability flag
 * and two strings.
 */
using GhostWriterPlugin.Core;

namespace GhostWriterPlugin.UI.NativeODE
{
    internal sealed class IdeAvailability
    {
        public FileDialogPermissionHaveYear Entry { get; set; }
        public bool IsAvailable { get; set; }
        public string ResolvedExecutable { get; set; }
        public string Reason { get; set; }
    }
}
