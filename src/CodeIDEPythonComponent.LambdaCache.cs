/*
 * Static helpers for the Python component, each taking three integers by reference and reporting
 * through them. Most return a value and set result to 0. The branch helpers instead store a next
 * state and return default. CreateInstance stores a new LambdaCache and sets result to 2. The
 * helpers pass strings through, read runtime versions and output flags, and compare a closure's
 * stored Python executable and version against candidate runtimes.
 */
using System;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        [Serializable]
        private sealed partial class LambdaCache
        {
            /// <summary>
            /// Returns value unchanged, null included.
            /// </summary>
            private static string PassThrough(ref int state, ref int result, ref int reserved, string value)
            {
                string passed = value;
                result = 0;
                return passed;
            }

            /// <summary>
            /// Returns the candidate's Version as is, with no null check, so callers may receive
            /// null.
            /// </summary>
            private static Version SelectVersion(ref int state, ref int result, ref int reserved, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate)
            {
                Version version = candidate.Version;
                result = 0;
                return version;
            }

            private static bool IsOutputParameter(ref int state, ref int result, ref int reserved, ParamInfo parameter)
            {
                bool isOutput = parameter.IsOutput;
                result = 0;
                return isOutput;
            }

            private static void CreateInstance(ref int state, ref int result, ref int reserved)
            {
                // Stores a fresh instance in the static NullInputConstructorCall field. The result
                // code here is 2, unlike the 0 set by the other helpers.
                NullInputConstructorCall = new LambdaCache();
                result = 2;
            }
        }

        private sealed partial class ContextClosure
        {
            /// <summary>
            /// The type initializer runs InitializeContextClosure once, before the type's first
            /// use.
            /// </summary>
            static ContextClosure() => InitializeContextClosure();

            private static void InvokeCallback(ref int state, ref int result, ref int reserved, CodeIDEPythonComponent.ContextClosure closure)
            {
                // Passes the closure's stored Argument to getAsUnknownFileShare on its Target. A
                // null closure or Target throws NullReferenceException.
                closure.Target.getAsUnknownFileShare(closure.Argument);
                result = 0;
            }
        }

        private sealed partial class RuntimeSelectionClosure
        {
            static RuntimeSelectionClosure() => InitializeRuntimeSelectionClosure();

            private static bool BranchOnSameExecutable(ref int state, ref int result, ref int reserved, CodeIDEPythonComponent.RuntimeSelectionClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // Equal paths give offset 0 and state 2; different paths give state 3. The
                // returned bool is always default (false), so callers must read state instead.
                int offset = (CodeIDEPythonComponent.PathsEqual(closure.GetEtwSessionFieldHandle.PythonExe, runtime.PythonExe) ? 0 : 1);
                int nextState = offset * 1 + 2;
                state = nextState;
                return default;
            }

            private static bool MatchesVersion(ref int state, ref int result, ref int reserved, CodeIDEPythonComponent.RuntimeSelectionClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // The comparison is ordinal and case-insensitive, so "3.11" matches "3.11", and
                // two null versions also match.
                bool matches = String.Equals(closure.GetEtwSessionFieldHandle.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                result = 0;
                return matches;
            }

            private static bool RejectCandidate(ref int state, ref int result, ref int reserved, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate, CodeIDEPythonComponent.RuntimeSelectionClosure closure)
            {
                // Ignores both inputs and always reports no match.
                bool matches = false;
                result = 0;
                return matches;
            }

            private static bool RejectRuntime(ref int state, ref int result, ref int reserved, CodeIDEPythonComponent.RuntimeSelectionClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // Like RejectCandidate, it always returns false whatever runtime is given.
                bool matches = false;
                result = 0;
                return matches;
            }

            private static bool BranchOnVersionPresent(ref int state, ref int result, ref int reserved, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate, CodeIDEPythonComponent.RuntimeSelectionClosure closure)
            {
                // A present version leads to state 6, and a null one to state 7. The return value
                // is again default.
                int offset = (candidate.Version != null ? 0 : 1);
                int nextState = offset * 1 + 6;
                state = nextState;
                return default;
            }

            private static bool IsSameVersion(ref int state, ref int result, ref int reserved, CodeIDEPythonComponent.RuntimeSelectionClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // Uses the same ordinal, case-insensitive comparison as MatchesVersion.
                bool matches = String.Equals(closure.GetEtwSessionFieldHandle.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                result = 0;
                return matches;
            }

            private static bool IsNewerVersion(ref int state, ref int result, ref int reserved, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> candidate, CodeIDEPythonComponent.RuntimeSelectionClosure closure)
            {
                // Only a strictly newer version counts: 3.12 against 3.11 gives true, and an equal
                // version gives false. A null candidate.Version throws here.
                bool isNewer = candidate.Version.CompareTo(closure.getDateSeparatorgetIsSignature) > 0;
                result = 0;
                return isNewer;
            }
        }
    }
}
