/*
 * Holds small static step functions that all take shared ref integers next, state and flags plus
 * one input: a reflected method, a text line, a Python runtime or a runtime candidate. Value steps
 * compute one result, reset state to 0 and leave next untouched. Branch steps instead write a
 * computed index into next and return false without touching state. Steps on
 * DecryptKeyExchangeXName compare a runtime held on the closure instance with another runtime by
 * version text or executable path, or compare a candidate Version with a minimum.
 */
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Stateless steps for testing reflected methods and passing text lines through; several
        /// return their text unchanged and differ only in name.
        /// </summary>
        [Serializable]
        private sealed class LambdaSteps
        {
            /// <summary>
            /// Needs at least one parameter, because GetParameters()[0] throws on a parameterless
            /// method. Returns true only when that parameter is exactly int, so a long or nullable
            /// int parameter gives false.
            /// </summary>
            private static bool IsFirstParameterInt(ref int next, ref int state, ref int flags, ref object target, System.Reflection.MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                state = 0;
                return result;
            }
            private static string SelectLine(ref int next, ref int state, ref int flags, string text)
            {
                string result = text;
                state = 0;
                return result;
            }
            /// <summary>
            /// Returns false for any method and target; state is still reset to 0 like the other
            /// value steps.
            /// </summary>
            private static bool RejectMethod(ref int next, ref int state, ref int flags, ref object target, System.Reflection.MethodInfo method)
            {
                bool result = false;
                state = 0;
                return result;
            }
            /// <summary>
            /// Passes the candidate's Version through unchecked, so a null Version comes out as
            /// null.
            /// </summary>
            private static Version SelectVersion(ref int next, ref int state, ref int flags, RuntimeCandidate<PyRuntimeInfo, Version> candidate)
            {
                Version result = candidate.Version;
                state = 0;
                return result;
            }
            private static string SelectPath(ref int next, ref int state, ref int flags, string text)
            {
                string result = text;
                state = 0;
                return result;
            }
            private static string SelectName(ref int next, ref int state, ref int flags, string text)
            {
                string result = text;
                state = 0;
                return result;
            }
            /// <summary>
            /// Removes only trailing carriage returns, so "py\r\r" becomes "py", while leading
            /// whitespace and trailing spaces are kept.
            /// </summary>
            private static string TrimCarriageReturn(ref int next, ref int state, ref int flags, string text)
            {
                string result = text.TrimEnd('\r');
                state = 0;
                return result;
            }
            private static string SelectOutput(ref int next, ref int state, ref int flags, string text)
            {
                string result = text;
                state = 0;
                return result;
            }
            /// <summary>
            /// Leaves state as it is and returns false, so the result is carried in next. An int
            /// first parameter gives branch 0 and next 0*2+10 = 10; any other type gives branch 1
            /// and next 12. Like IsFirstParameterInt, this throws on a parameterless method.
            /// </summary>
            private static bool BranchOnFirstParameterInt(ref int next, ref int state, ref int flags, ref object target, System.Reflection.MethodInfo method)
            {
                int branch = method.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1;
                next = branch * 2 + 10;
                bool result = default;
                return result;
            }
            private static string TrimText(ref int next, ref int state, ref int flags, string text)
            {
                string result = text.Trim();
                state = 0;
                return result;
            }
            /// <summary>
            /// Null, empty and whitespace-only text such as "  " give false; HasContent applies the
            /// same test.
            /// </summary>
            private static bool HasText(ref int next, ref int state, ref int flags, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                state = 0;
                return result;
            }
            private static string SelectValue(ref int next, ref int state, ref int flags, string text)
            {
                string result = text;
                state = 0;
                return result;
            }
            private static bool HasContent(ref int next, ref int state, ref int flags, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                state = 0;
                return result;
            }
            private static bool RejectOtherMethod(ref int next, ref int state, ref int flags, ref object target, System.Reflection.MethodInfo method)
            {
                bool result = false;
                state = 0;
                return result;
            }
            /// <summary>
            /// A generic method definition gives branch 0 and next 8. A closed generic or
            /// non-generic method gives branch 1 and next 1*4+8 = 12.
            /// </summary>
            private static bool BranchOnGenericDefinition(ref int next, ref int state, ref int flags, ref object target, System.Reflection.MethodInfo method)
            {
                int branch = method.IsGenericMethodDefinition ? 0 : 1;
                next = branch * 4 + 8;
                bool result = default;
                return result;
            }
            private static string SelectEntry(ref int next, ref int state, ref int flags, string text)
            {
                string result = text;
                state = 0;
                return result;
            }
            /// <summary>
            /// Needs at least two parameters, and the second must be a generic type, because
            /// GetGenericTypeDefinition throws InvalidOperationException otherwise. Returns true
            /// for a List of any element type.
            /// </summary>
            private static bool IsSecondParameterList(ref int next, ref int state, ref int flags, ref object target, System.Reflection.MethodInfo method)
            {
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                state = 0;
                return result;
            }
            /// <summary>
            /// A generic second parameter gives next 0*1+11 = 11; any other type gives 12. Like the
            /// step above, this throws with fewer than two parameters.
            /// </summary>
            private static bool BranchOnSecondParameterGeneric(ref int next, ref int state, ref int flags, ref object target, System.Reflection.MethodInfo method)
            {
                int branch = method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1;
                next = branch * 1 + 11;
                bool result = default;
                return result;
            }
        }
        private sealed partial class DynamicTypeUsageDictionaryNode
        {
            /// <summary>
            /// Passes the closure's own DMNdTan value to a method on another of its members; the
            /// only change made here is resetting state.
            /// </summary>
            private static void InvokeCallback(ref int next, ref int state, ref int flags, DynamicTypeUsageDictionaryNode closure)
            {
                closure.InvalidOperationEnumOpCantHappengetWriteTimeout.SubcategoryMembershipCategoryMembershipDataTimeZoneUtc(closure.DMNdTan);
                state = 0;
            }
            static DynamicTypeUsageDictionaryNode()
            {
                getOriginalStringgetKeysOrderedAcrossPartitions();
            }
        }
        private sealed partial class DecryptKeyExchangeXName
        {
            /// <summary>
            /// Compares ordinally and ignores case, so "3.12" matches "3.12" and strings differing
            /// only in letter case also match; two null versions compare equal.
            /// </summary>
            private static bool MatchesVersion(ref int next, ref int state, ref int flags, DecryptKeyExchangeXName closure, PyRuntimeInfo runtime)
            {
                bool result = string.Equals(closure.HighestGetAssemblyInformation.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                state = 0;
                return result;
            }
            /// <summary>
            /// The closure is unused. A non-null candidate Version gives next 6 and a null one
            /// gives 7.
            /// </summary>
            private static bool BranchOnHasVersion(ref int next, ref int state, ref int flags, RuntimeCandidate<PyRuntimeInfo, Version> candidate, DecryptKeyExchangeXName closure)
            {
                int branch = candidate.Version != null ? 0 : 1;
                next = branch * 1 + 6;
                bool result = default;
                return result;
            }
            private static bool BranchOnSameExecutable(ref int next, ref int state, ref int flags, DecryptKeyExchangeXName closure, PyRuntimeInfo runtime)
            {
                // Gives branch 0 and next 2 when PathsEqual accepts both executable paths;
                // otherwise it gives branch 1 and next 3.
                int branch = CodeIDEPythonComponent.PathsEqual(closure.HighestGetAssemblyInformation.PythonExe, runtime.PythonExe) ? 0 : 1;
                next = branch * 1 + 2;
                bool result = default;
                return result;
            }
            /// <summary>
            /// Uses the same ordinal, case-insensitive test as MatchesVersion on the same two
            /// fields.
            /// </summary>
            private static bool HasSameVersion(ref int next, ref int state, ref int flags, DecryptKeyExchangeXName closure, PyRuntimeInfo runtime)
            {
                bool result = string.Equals(closure.HighestGetAssemblyInformation.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                state = 0;
                return result;
            }
            private static bool RejectRuntime(ref int next, ref int state, ref int flags, DecryptKeyExchangeXName closure, PyRuntimeInfo runtime)
            {
                bool result = false;
                state = 0;
                return result;
            }
            private static bool RejectCandidate(ref int next, ref int state, ref int flags, RuntimeCandidate<PyRuntimeInfo, Version> candidate, DecryptKeyExchangeXName closure)
            {
                bool result = false;
                state = 0;
                return result;
            }
            /// <summary>
            /// The test is strictly greater, so a candidate equal to the minimum gives false.
            /// Version components compare as numbers, so 3.11 beats a minimum of 3.9. A null
            /// minimum counts as smaller than any Version, while a null candidate Version throws.
            /// </summary>
            private static bool IsNewerThanMinimum(ref int next, ref int state, ref int flags, RuntimeCandidate<PyRuntimeInfo, Version> candidate, DecryptKeyExchangeXName closure)
            {
                bool result = candidate.Version.CompareTo(closure.getNamedPermissionSetsgetCurrentSize) > 0;
                state = 0;
                return result;
            }
            static DecryptKeyExchangeXName()
            {
                ActivatorCacheEntryMinor();
            }
        }
    }
}
