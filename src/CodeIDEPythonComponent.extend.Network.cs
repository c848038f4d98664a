/*
 * Three filter steps report their outcome through the shared ref state and step values, and each
 * returns false. One only sets step 0. Another picks state 2 when the filter's stored runtime and
 * the candidate have the same executable path, and 3 when they do not. The third picks state 7
 * when the candidate has no parsed version, and 6 when it has one.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using System;
using System.Runtime.CompilerServices;
using static GhostWriter.CodeIDEPythonComponent;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent
    {
        private sealed partial class GetRootObjectFilterOffset
        {
            private static bool setObjectAceTypeCCMSCPASCAL(ref int state, ref int step, ref int jump, RuntimeCandidate<PyRuntimeInfo, Version> pyVersion, GetRootObjectFilterOffset filter)
            {
                bool result = false;
                step = 0;
                return result;
            }
        }

        private sealed partial class GetRootObjectFilterOffset
        {
            private static bool setXmlNamespaceApplicationTrust(ref int state, ref int step, ref int jump, GetRootObjectFilterOffset filter, PyRuntimeInfo info)
            {
                int isINeq = CodeIDEPythonComponent.PathsEqual(filter.CategorySubstringEquals.PythonExe, info.PythonExe) ? 0 : 1;
                // Equal paths give 0 * 1 + 2 = 2; different paths give 1 * 1 + 2 = 3.
                int x = isINeq * 1 + 2;
                state = x;
                bool result = false;
                return result;
            }
        }

        private sealed partial class GetRootObjectFilterOffset
        {
            private static bool CallConvWinapiMonitoringSurvivedProcessMemorySize(ref int state, ref int step, ref int jump, RuntimeCandidate<PyRuntimeInfo, Version> pyVersion, GetRootObjectFilterOffset filter)
            {
                int isVersionMissing = pyVersion.Version == null ? 1 : 0;
                // A null version gives 1 * 1 + 6 = 7; a parsed version gives 0 * 1 + 6 = 6.
                int x = isVersionMissing * 1 + 6;
                state = x;
                bool result = false;
                return result;
            }
        }
    }
}
