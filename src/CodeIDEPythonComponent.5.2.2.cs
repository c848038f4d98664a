/*
 * Resets the buffer and branches on whether the component's text field is exactly empty.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static string CheckEmptyTextStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object buffer, ref string result, CodeIDEPythonComponent component)
        {
            buffer = new char[0];
            // An empty string gives 16. A null value is not equal to string.Empty, so it goes to
            // 15 together with any non-empty text.
            nextState = 15 + (component.SyncSortedListgetHour == string.Empty ? 1 : 0);
            return default;
        }
    }
}
