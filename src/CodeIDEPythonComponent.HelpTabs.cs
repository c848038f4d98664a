/*
 * Calls TabManager2 only when the text box starts with "1.0", which "1.05" also matches.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        void RefreshHelpTabs()
        {
            if (tBoxTaskCancellationPreventedExceptionVERSIONINFOexception.Text.StartsWith("1.0")) TabManager2();
        }
    }
}
