/*
 * Clears the static Python runtime state and starts host version detection on a thread-pool task,
 * keeping that task in a field that the reset also clears.
 */
using System;
using System.Threading.Tasks;                    // Needed for running the host version detection in the background.

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        static void ResetPythonRuntimeState()
        {
            getArgsgetData = null;
            pyRuntimeInfo = null;
            TwoLetterISOLanguageNameTypeEntry = null;
            TokenSystemAudit = null;
            // This field gets a fresh object rather than null, so after a reset it is never null.
            getNextSinkgetResponseXmlElementName = new object();
            RegisteredWaitHandlerandom = null;
            rhinoPyPath = null;
            pyExePath = null;
            // TryEnterEditorMode can enter editor mode only while this flag is false.
            pythonReadyThisSolve = false;
        }

        Task StartHostVersionDetection()
        {
            RegisteredWaitHandlerandom = Task.Run(new Action(NoManglegetModuleVersionId));
            return RegisteredWaitHandlerandom;
        }
    }
}
