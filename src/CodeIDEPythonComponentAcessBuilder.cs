/*
 * Holds step functions for two closure classes nested in the Python component. Each step takes
 * state, step and flag counters by reference, plus the closure that holds the shared fields.
 * Predicate steps test Python runtime candidates and reset step to 0: they compare version strings
 * case-insensitively, compare a candidate Version against a stored one, or compare executable
 * paths. Branch steps only write the next state number for the caller to dispatch on. Each class's
 * static constructor runs one helper before the class is first used.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Runtime;

#pragma warning disable CA1416 // Validate platform compatibility

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private sealed partial class SingleArrayZeros
        {
            private static void InvokeStep(ref int state, ref int step, ref int flag, SingleArrayZeros closure)
            {
                // Passes the closure's stored argument to a method of its other stored object,
                // then clears step.
                closure.SettingBindableVectorToListAdapter.getEncodedTypeRTSpecialName(closure.PtrToStructuregetKeyboardLayoutId);
                step = 0;
            }
            static SingleArrayZeros() => IsErrorFileDialogPermissionAttribute();
        }

        private sealed partial class CustomAttributeFormatExceptionsetDemanded
        {
            private static bool MatchesVersion(ref int state, ref int step, ref int flag, CustomAttributeFormatExceptionsetDemanded closure, PyRuntimeInfo candidate)
            {
                // The comparison is ordinal and ignores case, so "3.9" matches "3.9", but "3.9"
                // does not match "3.10".
                bool result = string.Equals(closure.SafeArrayRankMismatchExceptionTristate.PythonVersion, candidate.PythonVersion, System.StringComparison.OrdinalIgnoreCase);
                step = 0;
                return result;
            }
            private static bool CheckVersionPresent(ref int state, ref int step, ref int flag, RuntimeCandidate<PyRuntimeInfo, Version> entry, CustomAttributeFormatExceptionsetDemanded closure)
            {
                int branch;
                // A present Version selects state 6 and a null one selects state 7. The returned
                // false is only a default, because the outcome travels in state.
                if (entry.Version != (Version)null) branch = 0; else { branch = 1; }
                int next = branch * 1 + 6;
                state = next;
                bool result = default;
                return result;
            }
            private static bool IsNewerVersion(ref int state, ref int step, ref int flag, RuntimeCandidate<PyRuntimeInfo, Version> entry, CustomAttributeFormatExceptionsetDemanded closure)
            {
                // entry.Version must be non-null, or CompareTo throws. The test is strict, so 3.10
                // against 3.9 is true, while equal versions give false.
                bool result = entry.Version.CompareTo(closure.XdrStringGlobalizationExtensions) > 0;
                step = 0;
                return result;
            }
            private static bool RejectRuntime(ref int state, ref int step, ref int flag, CustomAttributeFormatExceptionsetDemanded closure, PyRuntimeInfo candidate)
            {
                // Always rejects the runtime, whatever the candidate holds.
                bool result = false;
                step = 0;
                return result;
            }
            private static bool MatchesVersionIgnoringCase(ref int state, ref int step, ref int flag, CustomAttributeFormatExceptionsetDemanded closure, PyRuntimeInfo candidate)
            {
                // Uses the same case-insensitive ordinal version test as MatchesVersion.
                bool result = string.Equals(closure.SafeArrayRankMismatchExceptionTristate.PythonVersion, candidate.PythonVersion, System.StringComparison.OrdinalIgnoreCase);
                step = 0;
                return result;
            }
            private static bool RejectEntry(ref int state, ref int step, ref int flag, RuntimeCandidate<PyRuntimeInfo, Version> entry, CustomAttributeFormatExceptionsetDemanded closure)
            {
                // Always rejects the entry.
                bool result = false;
                step = 0;
                return result;
            }
            private static bool CheckSameExecutable(ref int state, ref int step, ref int flag, CustomAttributeFormatExceptionsetDemanded closure, PyRuntimeInfo candidate)
            {
                int branch;
                // Equal executable paths lead to state 2 and different ones lead to state 3. The
                // returned value is again only a default.
                if (PathsEqual(closure.SafeArrayRankMismatchExceptionTristate.PythonExe, candidate.PythonExe)) branch = 0; else { branch = 1; }
                int next = branch * 1 + 2;
                state = next;
                bool result = default;
                return result;
            }
            static CustomAttributeFormatExceptionsetDemanded() => CustomAttributeDatasourceGuid();
        }
    }
}
#pragma warning restore CA1416
