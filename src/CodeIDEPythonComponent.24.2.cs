/*
 * Small steps that share the static Python runtime state. Two of them branch on whether static
 * Python paths are present, one opens a check, and the terminal steps return a folder path or a
 * stored flag with exit kind 0.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private static void CheckRhinoPyPathStep(ref int nextState, ref int exitKind, ref int exitTarget, ref opImplicitCreateServerChannelSinkChain runtime, ref object syncObject, CodeIDEPythonComponent component)
        {
            // rhinoPyPath is static, so the branch depends on state shared by all instances. A
            // non-null value gives 509, and a null value gives 508.
            nextState = 508 + (rhinoPyPath != null ? 1 : 0);
        }

        private static void CheckSysPathStep(ref int nextState, ref int exitKind, ref int exitTarget, ref opImplicitCreateServerChannelSinkChain runtime, ref object syncObject, CodeIDEPythonComponent component)
        {
            // A null or empty SysPath gives 517, and any text gives 516. The pyRuntimeInfo member
            // must be non-null, or reading SysPath throws.
            nextState = 516 + (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0);
        }

        private static bool BeginCheckStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> lines, ref object syncObject, ref string text, ref bool result, ref Exception checkError, string path, CodeIDEPythonComponent component)
        {
            // The step does not touch path or the other locals. It only starts the check at 409.
            nextState = 409;
            return default;
        }

        private static string GetScriptFolderStep(ref int nextState, ref int exitKind, ref int exitTarget, ref object syncObject, CodeIDEPythonComponent component)
        {
            // The folder is returned directly, with exit kind 0.
            string folder = component.GetScriptFolderPath();
            exitKind = 0;
            return folder;
        }

        private static bool ReturnFlagStep(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref StringComparison comparison, ref bool result, string left, string right)
        {
            // Returns the result computed by earlier steps. left, right and comparison are not
            // read here.
            bool value = result;
            exitKind = 0;
            return value;
        }
    }
}
