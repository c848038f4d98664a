/*
 * Terminal step for choosing a runtime. It copies the Python executable from the static runtime
 * info into the static pyExePath.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static void ApplyPythonExeStep(ref int nextState, ref int exitKind, ref int exitTarget, ref opImplicitCreateServerChannelSinkChain runtime, ref object syncObject, CodeIDEPythonComponent component)
        {
            // pyRuntimeInfo must already be set, or this line throws.
            pyExePath = pyRuntimeInfo.PythonExe;
            exitKind = 0;
        }
    }
}
