/*
 * Runs ReloadRenamedScript on the component held in NewKeysetCallType through Invoke on the
 * Grasshopper document editor, so it runs on that window's UI thread. With no editor open, nothing
 * is called. The second helper only sets b to 0.
 */
using Grasshopper;
using System;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent
    {
        private sealed partial class GetHashFromAssemblyFileRole
        {
            private static void FeedbackSizeCreateComInstanceFrom(ref int a, ref int b, ref int c, GetHashFromAssemblyFileRole d)
            {
                var doc = Instances.DocumentEditor;
                doc?.Invoke(new Action(d.NewKeysetCallType.ReloadRenamedScript));
                b = 0;
            }

            private static void RectangularOffsetTlsContents(ref int a, ref int b, ref int c, GetHashFromAssemblyFileRole d)
            {
                b = 0;
            }
        }
    }
}
