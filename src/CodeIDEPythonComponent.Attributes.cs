using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private void CopyScriptToClipboard()
        {
            if (!string.IsNullOrEmpty(ScriptCode))
            {
                Clipboard.SetText(ScriptCode);
            }
        }

        private static bool PathsEqual(string first, string second)
        {
            try
            {
                // Ordinal comparison is case-sensitive, so paths differing only in letter case
                // count as different.
                StringComparison comparison = StringComparison.Ordinal;
                return string.Equals(Path.GetFullPath(first), Path.GetFullPath(second), comparison);
            }
            catch (Exception)
            {
                // Paths that cannot be resolved, such as null or malformed ones, compare as not
                // equal instead of throwing.
                return false;
            }
        }

        private sealed partial class PythonComponentAttributes : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            private RectangleF _baseBounds;
            private RectangleF _extendedBounds;

            protected override void Layout()
            {
                base.Layout();
                _baseBounds = Bounds;
                // Grow the component downward by ExtraHeight; left, top and right stay as the base
                // layout set them.
                _extendedBounds = RectangleF.FromLTRB(_baseBounds.Left, _baseBounds.Top, _baseBounds.Right, _baseBounds.Bottom + ExtraHeight);
                Bounds = _extendedBounds;
            }

            protected override void Render(GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Draw the base component with its unextended bounds, so the extra strip below is
                // left for other drawing and not covered by the standard body.
                Bounds = _baseBounds;
                try
                {
                    base.Render(canvas, graphics, channel);
                }
                finally
                {
                    // Restore the extended bounds even if base rendering throws, so hit-testing
                    // and layout keep the extra strip.
                    Bounds = _extendedBounds;
                }
            }
        }

#if REPEATS_LEFT_OUT
        public class PyRuntimeInfo
        {
            public string PythonExe { get; set; }

            public string PythonHome { get; set; }

            public string SysPath { get; set; }

            public string PythonDll { get; set; }

            public string Version { get; set; }

            public string Prefix { get; set; }

            public string SitePackages { get; set; }

            public string VirtualEnvironment { get; set; }

            public string Source { get; set; }

            public bool IsValid { get; set; }
        }
#endif

        private sealed class PersistedRuntime
        {
            public string PythonExe { get; set; }

            public string PythonVersion { get; set; }
        }

        private sealed class RuntimeResolution
        {
            public PyRuntimeInfo Info { get; init; }

            public Tuple<GH_RuntimeMessageLevel, string> Message { get; init; }
        }
    }
}
