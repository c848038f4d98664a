using Grasshopper.Kernel;
using Python.Runtime;
using System;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    /// <summary>
    /// A Grasshopper component that opens the GhostWriter IDE for Python scripting.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class RuntimeVersionMatchClosure
        {
            static RuntimeVersionMatchClosure() => InitializeRuntimeVersionMatchClosure();

            private static bool MatchesVersion(ref int next, ref int state, ref int flags, CodeIDEPythonComponent.RuntimeVersionMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // Python versions match regardless of letter case, so "Rc1" and "rc1" compare
                // equal; a null on both sides also counts as equal.
                var result = string.Equals(closure.Current.PythonVersion, runtime.PythonVersion, System.StringComparison.OrdinalIgnoreCase);
                // state is reset to 0 whether or not the versions match.
                state = 0;
                return result;
            }

            private static bool BranchOnVersionPresent(ref int next, ref int state, ref int flags, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate, CodeIDEPythonComponent.RuntimeVersionMatchClosure closure)
            {
                // The status is 6 when candidate.Version is set and 7 when it is null;
                // the multiply by 1 leaves the 0 or 1 unchanged.
                var result = (candidate.Version != null ? 0 : 1) * 1 + 6;
                // Only next receives the status, and the method always returns
                // false.
                next = result;
                return false;
            }
        }
    }
}
