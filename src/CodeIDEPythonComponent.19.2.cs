/*
 * Terminal step: it sets exit kind 0 and changes no other state.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static void ReturnStep(ref int nextState, ref int exitKind, ref int exitTarget)
        {
            exitKind = 0;
        }
    }
}
