/*
 * Small static step functions, each taking three integers by reference plus an input, filter
 * script text lines, script parameters, reflected methods and Python runtime candidates. Value
 * steps return the input, a transformed copy or a predicate, and reset the second integer to zero.
 * Branch steps instead write a state number into the first integer and return false, so the caller
 * picks its next step from that number. The third integer is never read or written here.
 * ApplyClosure and RuntimeMatchClosure carry the captured data for their steps and run their own
 * initializers from static constructors.
 */
using System;
using System.Timers;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System.Text.Json;
using GhostWriter;
using Rhino.Display;
using Rhino.Geometry;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Concurrent;
using Microsoft.CodeAnalysis;
using ScriptParameter = GhostWriter.ParamInfo;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Holds only static steps, none of which reads or keeps instance state.
        /// </summary>
        [System.Serializable]
        private sealed class Steps
        {
            /// <summary>
            /// Expects the method to have at least one parameter, since index 0 is read directly;
            /// the result is true only when that parameter's type is exactly int, with no widening
            /// from other numeric types.
            /// </summary>
            private static bool FirstParameterIsInt(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                bool f = e.GetParameters()[0].ParameterType == typeof(int);
                b = 0;
                return f;
            }
            private static string PassLine(ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static string TrimCarriageReturn(ref int a, ref int b, ref int c, string d)
            {
                // Removes every trailing carriage return but keeps line feeds, so "x = 1\r\r"
                // becomes "x = 1".
                string e = d.TrimEnd(new char[] { '\r' });
                b = 0;
                return e;
            }
            private static bool IsNotBlank(ref int a, ref int b, ref int c, string d)
            {
                // Null, empty and all-whitespace lines give false, so they drop out of the
                // filtered sequence.
                bool e = !string.IsNullOrWhiteSpace(d);
                b = 0;
                return e;
            }
            private static bool BranchOnGenericDefinition(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                bool f = !e.IsGenericMethodDefinition;
                // Trace: a generic method definition gives state 8, and any other method gives
                // state 12; the returned false is a placeholder, and the state number carries the
                // decision.
                a = f ? 12 : 8;
                bool g = default;
                return g;
            }
            private static CodeIDEPythonComponent.PyRuntimeInfo SelectRuntime(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d)
            {
                // Unwraps the runtime from its candidate and discards the parsed version it was
                // paired with.
                CodeIDEPythonComponent.PyRuntimeInfo e = d.Runtime;
                b = 0;
                return e;
            }
            private static bool RejectMethod(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // Constant false, so any method reaching this step is excluded.
                bool f = false;
                b = 0;
                return f;
            }
            private static string PassText(ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static bool IsInputParameter(ref int a, ref int b, ref int c, ScriptParameter d)
            {
                // An input is a parameter whose IsOutput flag is false, so this step and
                // IsOutputParameter split a list into two disjoint parts.
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }
            private static string TrimText(ref int a, ref int b, ref int c, string d)
            {
                // Strips whitespace at both ends, unlike TrimCarriageReturn, which strips only
                // trailing carriage returns.
                string e = d.Trim();
                b = 0;
                return e;
            }
            private static string SelectPythonVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
            {
                // Returns the PythonVersion text as stored, with no parsing or normalisation.
                string e = d.PythonVersion;
                b = 0;
                return e;
            }
            private static string PassValue(ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static bool BranchOnGenericSecondParameter(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // Needs at least two parameters, as index 1 is read directly; a non-generic second
                // parameter type gives state 12, and a generic one such as List<T> gives 11.
                bool f = !e.GetParameters()[1].ParameterType.IsGenericType;
                a = f ? 12 : 11;
                bool g = default;
                return g;
            }
            private static string PassEntry(ref int a, ref int b, ref int c, string d)
            {
                string e = d;
                b = 0;
                return e;
            }
            private static bool IsNotComment(ref int a, ref int b, ref int c, ref object d, string e)
            {
                string g = e;
                // The prefix is a single character built from a constant, and the same array is
                // written to d so the caller can reuse it.
                char[] h = { unchecked((char)(53u ^ 22u)) };
                object f = h;
                d = f;
                // Only a prefix at the very start counts, so an indented line passes unless the
                // caller trimmed it first.
                bool i = !g.StartsWith(new string(h));
                b = 0;
                return i;
            }
            private static bool RejectCandidate(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            private static bool HasContent(ref int a, ref int b, ref int c, string d)
            {
                // Performs the same test as IsNotBlank.
                bool e = !string.IsNullOrWhiteSpace(d);
                b = 0;
                return e;
            }
            private static bool IsOutputParameter(ref int a, ref int b, ref int c, ScriptParameter d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }
        }
        private sealed partial class ApplyClosure
        {
            private static void RunStep(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ApplyClosure d)
            {
                // Invokes the captured target with the captured argument; an exception from Apply
                // propagates, and the second integer is then not reset.
                d.Target.Apply(d.Argument);
                b = 0;
            }
            /// <summary>
            /// Runs InitializeApplyClosure once, before the type is first used.
            /// </summary>
            static ApplyClosure() => InitializeApplyClosure();
        }
        private sealed partial class RuntimeMatchClosure
        {
            private static bool RejectVersionCandidate(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d, CodeIDEPythonComponent.RuntimeMatchClosure e)
            {
                // Constant false, so every version candidate reaching this step is rejected.
                bool f = false;
                b = 0;
                return f;
            }
            private static bool BranchOnExecutable(ref int a, ref int b, ref int c, CodeIDEPythonComponent.RuntimeMatchClosure d, CodeIDEPythonComponent.PyRuntimeInfo e)
            {
                // Compares executables through PathsEqual: a different executable from Current
                // gives state 3, and the same executable gives state 2.
                bool f = !CodeIDEPythonComponent.PathsEqual(d.Current.PythonExe, e.PythonExe);
                a = f ? 3 : 2;
                bool g = default;
                return g;
            }
            private static bool SameVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.RuntimeMatchClosure d, CodeIDEPythonComponent.PyRuntimeInfo e)
            {
                // The comparison is ordinal and case-insensitive, so "3.11" matches "3.11" but not
                // "3.11.0", and two null versions count as equal.
                bool f = string.Equals(d.Current.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
                b = 0;
                return f;
            }
            private static bool RejectRuntime(ref int a, ref int b, ref int c, CodeIDEPythonComponent.RuntimeMatchClosure d, CodeIDEPythonComponent.PyRuntimeInfo e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            private static bool IsNewerThanMinimum(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d, CodeIDEPythonComponent.RuntimeMatchClosure e)
            {
                // The test is strictly greater: with a minimum of 3.9, candidate 3.10 passes but
                // 3.9 itself fails. A null Version would throw here, and BranchOnVersion sends
                // null versions to state 7.
                bool f = d.Version.CompareTo(e.MinimumVersion) > 0;
                b = 0;
                return f;
            }
            private static bool BranchOnVersion(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d, CodeIDEPythonComponent.RuntimeMatchClosure e)
            {
                // A null Version gives state 7, and a present one gives state 6.
                bool f = !(d.Version != (System.Version)null);
                a = f ? 7 : 6;
                bool g = default;
                return g;
            }
            private static bool MatchesVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.RuntimeMatchClosure d, CodeIDEPythonComponent.PyRuntimeInfo e)
            {
                // Uses the same comparison as SameVersion, so both steps give identical results
                // for the same pair.
                bool f = string.Equals(d.Current.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
                b = 0;
                return f;
            }
            /// <summary>
            /// Runs InitializeRuntimeMatchClosure once, before the type is first used.
            /// </summary>
            static RuntimeMatchClosure() => InitializeRuntimeMatchClosure();
        }
    }
}
