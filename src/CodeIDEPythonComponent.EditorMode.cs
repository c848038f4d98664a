/*
 * Decides whether a run opens in editor mode, putting that choice in editorMode.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        bool TryEnterEditorMode(int runCount)
        {
            // Cleared first, so any path that returns false leaves editorMode at 0.
            editorMode = 0;

            if (startIDEInEditorMode)
            {
                if (runCount == 1)
                {
                    // Editor mode is entered only on the first run, and only while Python is not
                    // ready this solve.
                    if (!pythonReadyThisSolve)
                    {
                        editorMode = 1;
                        SetInitCodeB(2);
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
