/*
 * Small step methods that read and write a shared state, action and target integer passed by
 * reference, plus a return value. Branch steps set state to a base number plus an offset chosen by
 * a test. Value steps set action to 0 and return their result. Exit steps set action to 3,
 * sometimes with a target. PyRuntimeInfo's accessors move string and flag fields in and out of an
 * instance. CachedLambdas supplies predicates and string transforms, and SplitOutputStep binds a
 * delegate once into a static field and reuses it.
 */
using System;
using System.Windows.Forms;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Rhino;
using Grasshopper;
using Python.Runtime; // Import PythonNET's Python.Runtime namespace
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel.Parameters;
using GhostWriter.Properties.DarkMagentaArrayWithSize;
using System.Text.RegularExpressions;
using GhostWriter.WebServices.OpenAI_webservice;
using GhostWriter.gh.CodeIDEBase;
using Eto.Forms;
using Eto.Drawing;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the full set of locals as ref parameters so that the values stay shared between
        /// separate calls. Only item13 and state are written here; the other parameters pass
        /// through untouched.
        /// </summary>
        private static List<AsUintOem> InvokeDynamicStep(ref int state, ref int action, ref int target, Exception exception, ref List<AsUintOem> result, ref string text, ref string[] lines, ref object item1, ref string text1, ref Py.GILState gil, ref object item2, ref object item3, ref object item4, ref System.Collections.IEnumerator enumerator1, ref object item5, ref object item6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref System.Collections.IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text6, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object item7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object item8, ref object item9, ref object item10, ref object item11, ref List<string> list2, ref object item12, ref object item13, ref System.Collections.IEnumerator enumerator3, ref object item14, ref int number6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            // Calls the stored object's Target delegate, passing that same object as the first
            // argument and item12 as the second. The result is kept in item13 for a later step.
            item13 = memidgetIsDS.BuiltinGuestsSidgetChannelSinkChain.Target.Invoke(memidgetIsDS.BuiltinGuestsSidgetChannelSinkChain, item12);
            // Chooses the next state from whether MinusOneIDRole has been set: 148 while it is
            // still null, 149 once it holds a value.
            state = (memidgetIsDS.MinusOneIDRole == null ? 0 : 1) + 148;
            return default;
        }

        /// <summary>
        /// Hands back the list already built in result without copying it, so the caller gets the
        /// same instance other steps filled. A null result is returned as null.
        /// </summary>
        private static List<string> ReturnListStep(ref int state, ref int action, ref int target, Exception exception, ref List<string> result, ref object scratch, ref IEnumerator<string> enumerator, ref string text1, ref string text2, string input)
        {
            List<string> list = result;
            action = 0;
            return list;
        }

        /// <summary>
        /// An exit step: it sets action to 3 and returns false, and it leaves state, target, the
        /// reader and every other ref argument as they were.
        /// </summary>
        private static bool ReadExitStep(ref int state, ref int action, ref int target, Exception exception, ref int number, ref object scratch, ref System.Threading.Tasks.Task task, ref System.Runtime.CompilerServices.TaskAwaiter awaiter, ref Py.GILState gil, ref RhinoDoc doc, ref GH_Document document, ref PyObject pyObject, ref Exception error, GH_IO.Serialization.GH_IReader reader, CodeIDEPythonComponent component)
        {
            action = 3;
            return default;
        }

        /// <summary>
        /// A branch step that compares an already parsed version against 1.1.1 and returns a dummy
        /// false. The real outcome is the state it writes.
        /// </summary>
        private static bool CheckVersionStep(ref int state, ref int action, ref int target, ref object scratch, ref Version currentVersion, ref Version parsedVersion, ref string text, CodeIDEPythonComponent.PyRuntimeInfo info)
        {
            // Example: parsed 1.0.5 is below 1.1.1, so state becomes 536; parsed 1.1.1 or 2.0
            // gives 537. A two-part version such as 1.1 has an undefined build component, which
            // Version orders below 0, so it also gives 536.
            state = (parsedVersion < new Version(1, 1, 1) ? 0 : 1) + 536;
            return default;
        }

        /// <summary>
        /// Leaves a loop over runtime messages by setting action 3 and target 298. The enumerator
        /// and current message are passed by reference but are not moved or disposed here.
        /// </summary>
        private static void LeaveMessageLoopStep(ref int state, ref int action, ref int target, Exception exception, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
        {
            action = 3;
            target = 298;
        }

        /// <summary>
        /// Splits captured process output into trimmed lines, then branches on how many lines there
        /// are. Only lines and state change; the process, error text and info arguments are not
        /// read.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo SplitOutputStep(ref int state, ref int action, ref int target, Exception exception, ref object scratch, ref System.Diagnostics.Process process, ref string output, ref string errorOutput, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler messageBuilder, ref CodeIDEPythonComponent.PyRuntimeInfo info, ref string[] lines, ref CodeIDEPythonComponent.PyRuntimeInfo foundInfo, ref string text1, ref string text2, ref string text3, ref Exception error, ref string text4, string path, bool flag)
        {
            // Splitting on '\n' with StringSplitOptions.None keeps empty entries, so a trailing
            // newline adds one empty last line that still counts toward Length. The mapping
            // delegate is created on the first call, stored in a static field by the ??= style
            // assignment, and reused afterwards. It binds to the instance held in
            // TimeSpanResultBadData.
            lines = output.Split('\n', StringSplitOptions.None)
                .Select(CachedLambdas.ExactSpellingsetXmlElementName ?? (CachedLambdas.ExactSpellingsetXmlElementName = new Func<string, string>(CachedLambdas.TimeSpanResultBadData.getPercentDecimalDigitsATTType)))
                .ToArray();
            // Example: output with 8 newline-separated lines gives state 509, while 9 or more
            // lines gives 510.
            state = (lines.Length < 9 ? 0 : 1) + 509;
            return default;
        }

        /// <summary>
        /// Ends a using-style block. disposable must be non-null here, because Dispose is called on
        /// it directly with no check.
        /// </summary>
        private static List<AsUintOem> DisposeStep(ref int state, ref int action, ref int target, Exception exception, ref List<AsUintOem> result, ref string text, ref string[] lines, ref object item1, ref string text1, ref Py.GILState gil, ref object item2, ref object item3, ref object item4, ref System.Collections.IEnumerator enumerator1, ref object item5, ref object item6, ref string text2, ref Dictionary<string, (string, string)> map1, ref Regex regex, ref System.Collections.IEnumerator enumerator2, ref string text3, ref string text4, ref string text5, ref IDisposable disposable, ref Dictionary<string, (string, string)> map2, ref bool flag1, ref string[] parts, ref int number1, ref string text6, ref Match match, ref int number2, ref int number3, ref int number4, ref int number5, ref object item7, ref string text7, ref string text8, ref bool flag2, ref string text9, ref string text10, ref List<string> list1, ref object item8, ref object item9, ref object item10, ref object item11, ref List<string> list2, ref object item12, ref object item13, ref System.Collections.IEnumerator enumerator3, ref object item14, ref int number6, ref string text11, ref bool flag3, ref string text12, CodeIDEPythonComponent component)
        {
            disposable.Dispose();
            // Action 3 is set only after Dispose returns, so an exception thrown by Dispose leaves
            // action unchanged.
            action = 3;
            return default;
        }

        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Each GetValueN here is paired with a SetValueN of the same number that works on the
            /// same field, so 1 through 9 form nine round-trip pairs. GetFlag and SetFlag form a
            /// tenth pair over the one bool field. Every accessor sets action to 0 and changes
            /// neither state nor target.
            /// </summary>
            private static string GetValue1(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.EnumerateDirectoriesLockRecursionException;
                action = 0;
                return value;
            }

            private static string GetValue2(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.TraceOperationRelationTrimFreeSizeOK;
                action = 0;
                return value;
            }

            private static string GetValue3(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.GetMethodFromHandleWriteToUnderlyingStreamAsyncd;
                action = 0;
                return value;
            }

            /// <summary>
            /// Writes without validation, so null or empty strings are stored as given.
            /// </summary>
            private static void SetValue4(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.StrongNameKeyGenExCompatibilitySwitches = value;
                action = 0;
            }

            private static string GetValue5(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.AddExpressionsElementDecl;
                action = 0;
                return value;
            }

            private static string GetValue6(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.ObjectHandleRecordArrayElementFixup;
                action = 0;
                return value;
            }

            private static void SetValue1(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.EnumerateDirectoriesLockRecursionException = value;
                action = 0;
            }

            private static void SetValue7(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.DefineManifestResourcesetException = value;
                action = 0;
            }

            private static void SetValue2(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.TraceOperationRelationTrimFreeSizeOK = value;
                action = 0;
            }

            private static bool GetFlag(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                bool value = info.SecurityContextIManifestParseErrorCallback;
                action = 0;
                return value;
            }

            private static string GetValue4(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.StrongNameKeyGenExCompatibilitySwitches;
                action = 0;
                return value;
            }

            private static void SetValue8(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.ReferencegetClaimsd = value;
                action = 0;
            }

            private static string GetValue9(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.IsByRefLikeAttributeSignatureID;
                action = 0;
                return value;
            }

            private static string GetValue8(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.ReferencegetClaimsd;
                // This getter sets action 0, like the other accessors.
                action = 0;
                return value;
            }

            private static void SetValue6(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.ObjectHandleRecordArrayElementFixup = value;
                action = 0;
            }

            private static void SetValue3(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.GetMethodFromHandleWriteToUnderlyingStreamAsyncd = value;
                action = 0;
            }

            private static void SetValue9(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.IsByRefLikeAttributeSignatureID = value;
                action = 0;
            }

            private static string GetValue7(ref int state, ref int action, ref int target, PyRuntimeInfo info)
            {
                string value = info.DefineManifestResourcesetException;
                action = 0;
                return value;
            }

            /// <summary>
            /// The only bool field; it is set and read through this pair and no string accessor
            /// touches it.
            /// </summary>
            private static void SetFlag(ref int state, ref int action, ref int target, PyRuntimeInfo info, bool value)
            {
                info.SecurityContextIManifestParseErrorCallback = value;
                action = 0;
            }

            private static void SetValue5(ref int state, ref int action, ref int target, PyRuntimeInfo info, string value)
            {
                info.AddExpressionsElementDecl = value;
                action = 0;
            }

            /// <summary>
            /// Runs once, before the first access to any static member of PyRuntimeInfo or the
            /// first instance is made, so that call's setup is done before any accessor above can
            /// run.
            /// </summary>
            static PyRuntimeInfo() => getRFCPatternSiteMembershipCondition();
        }

        [Serializable]
        private sealed partial class CachedLambdas
        {
            /// <summary>
            /// Checks whether the method's second parameter type is generic. The method must have
            /// at least two parameters, or indexing GetParameters() throws; BranchOnTwoParameters
            /// is the step that tests that count.
            /// </summary>
            private static bool BranchOnSecondParameterGeneric(ref int state, ref int action, ref int target, ref object scratch, System.Reflection.MethodInfo method)
            {
                // Generic gives state 16, otherwise 17.
                state = (method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) + 16;
                return default;
            }

            /// <summary>
            /// Of the four MethodInfo branch steps, the yes outcomes are 13, 14, 15 and 16, while
            /// every no outcome is 17, so any failed test reaches the same state.
            /// </summary>
            private static bool BranchOnTwoParameters(ref int state, ref int action, ref int target, ref object scratch, System.Reflection.MethodInfo method)
            {
                // Exactly two parameters gives 14; one, three or none gives 17.
                state = (method.GetParameters().Length == 2 ? 0 : 3) + 14;
                return default;
            }

            /// <summary>
            /// Returns the input unchanged and sets action 0; null passes through as null.
            /// Identity2 through Identity6 below behave the same way.
            /// </summary>
            private static string Identity1(ref int state, ref int action, ref int target, string text)
            {
                string result = text;
                action = 0;
                return result;
            }

            /// <summary>
            /// Ignores the method and reports false; scratch and state are left untouched.
            /// </summary>
            private static bool AlwaysFalse1(ref int state, ref int action, ref int target, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = false;
                action = 0;
                return result;
            }

            /// <summary>
            /// Removes every trailing carriage return, not just one, so "abc\r\r" becomes "abc".
            /// Leading and inner '\r' characters stay. This undoes the "\r\n" endings that a split
            /// on '\n' leaves behind.
            /// </summary>
            private static string TrimCarriageReturn(ref int state, ref int action, ref int target, string line)
            {
                string result = line.TrimEnd('\r');
                action = 0;
                return result;
            }

            /// <summary>
            /// Surrounds text with a one-character prefix and a one-character suffix. Each
            /// character is built from a code computed at run time, using scratch as a temporary
            /// holder for the array.
            /// </summary>
            private static string WrapText(ref int state, ref int action, ref int target, ref object scratch, string text)
            {
                var open = new char[1];
                scratch = open;
                ((char[])scratch)[0] = unchecked((char)(235u ^ 201u));
                // The string copies the array's contents, so reusing scratch for the closing
                // character below does not change the prefix.
                string prefix = new string(open);
                var close = new char[1];
                scratch = close;
                ((char[])scratch)[0] = unchecked((char)(21u ^ 55u));
                // On return, scratch still refers to the suffix array. A null text is treated by
                // Concat as empty, giving just the two characters.
                string result = string.Concat(prefix, text, new string(close));
                action = 0;
                return result;
            }

            /// <summary>
            /// The complement of IsOutput1 for the same parameter; IsInput2 and IsOutput2 repeat
            /// this pair exactly.
            /// </summary>
            private static bool IsInput1(ref int state, ref int action, ref int target, AsUintOem parameter)
            {
                bool result = !parameter.IsOutput;
                action = 0;
                return result;
            }

            /// <summary>
            /// Reads parameter 0 without checking the count, so a method without parameters makes
            /// this throw.
            /// </summary>
            private static bool FirstParameterIsInt(ref int state, ref int action, ref int target, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                action = 0;
                return result;
            }

            /// <summary>
            /// Type.GetGenericTypeDefinition throws for a type that is not generic. The second
            /// parameter must already have passed the generic check in
            /// BranchOnSecondParameterGeneric.
            /// </summary>
            private static bool SecondParameterIsList(ref int state, ref int action, ref int target, ref object scratch, System.Reflection.MethodInfo method)
            {
                // True for List<T> of any T, for example List<string>, but false for other generic
                // types such as IList<T>.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                action = 0;
                return result;
            }

            /// <summary>
            /// Tests whether a line does not begin with a single marker character built at run
            /// time, in the same way as WrapText.
            /// </summary>
            private static bool DoesNotStartWithMarker(ref int state, ref int action, ref int target, ref object scratch, string line)
            {
                var marker = new char[1];
                scratch = marker;
                ((char[])scratch)[0] = unchecked((char)(235u ^ 200u));
                // An empty line cannot start with a one-character string, so it yields true; a
                // null line throws instead.
                bool result = !line.StartsWith(new string(marker));
                action = 0;
                return result;
            }

            /// <summary>
            /// A generic method definition such as M&lt;T&gt;() gives 13; a non-generic method, or
            /// a constructed one such as M&lt;int&gt;(), gives 17.
            /// </summary>
            private static bool BranchOnGenericDefinition(ref int state, ref int action, ref int target, ref object scratch, System.Reflection.MethodInfo method)
            {
                state = (method.IsGenericMethodDefinition ? 0 : 4) + 13;
                return default;
            }

            /// <summary>
            /// Sets the shared static SuiteNameEnvironment. ApplySecondMode writes the same field
            /// from a different source, so whichever runs last decides the value.
            /// </summary>
            private static void ApplyFirstMode(ref int state, ref int action, ref int target)
            {
                CodeIDEPythonComponent.SuiteNameEnvironment = CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData.VForm;
                action = 0;
            }

            /// <summary>
            /// False for null, empty and whitespace-only input such as "  \t", true for anything
            /// else; HasText2 is identical.
            /// </summary>
            private static bool HasText1(ref int state, ref int action, ref int target, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                action = 0;
                return result;
            }

            private static string Identity2(ref int state, ref int action, ref int target, string text)
            {
                string result = text;
                action = 0;
                return result;
            }

            private static bool IsOutput1(ref int state, ref int action, ref int target, AsUintOem parameter)
            {
                bool result = parameter.IsOutput;
                action = 0;
                return result;
            }

            private static string Identity3(ref int state, ref int action, ref int target, string text)
            {
                string result = text;
                action = 0;
                return result;
            }

            private static string Identity4(ref int state, ref int action, ref int target, string text)
            {
                string result = text;
                action = 0;
                return result;
            }

            private static void ApplySecondMode(ref int state, ref int action, ref int target)
            {
                CodeIDEPythonComponent.SuiteNameEnvironment = CodeIDEPythonComponent.EnsureInitializedMetadataSectionDeploymentData.MethodSemanticsAttributesProcess;
                action = 0;
            }

            private static bool IsInput2(ref int state, ref int action, ref int target, AsUintOem parameter)
            {
                bool result = !parameter.IsOutput;
                action = 0;
                return result;
            }

            private static bool AlwaysFalse2(ref int state, ref int action, ref int target, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = false;
                action = 0;
                return result;
            }

            private static bool IsOutput2(ref int state, ref int action, ref int target, AsUintOem parameter)
            {
                bool result = parameter.IsOutput;
                action = 0;
                return result;
            }

            /// <summary>
            /// Creates the shared CachedLambdas instance that SplitOutputStep binds its cached
            /// delegate to. Unlike the other steps it sets action to 2.
            /// </summary>
            private static void CreateInstance(ref int state, ref int action, ref int target)
            {
                TimeSpanResultBadData = new CachedLambdas();
                action = 2;
            }

            private static string Identity5(ref int state, ref int action, ref int target, string text)
            {
                string result = text;
                action = 0;
                return result;
            }

            private static bool HasText2(ref int state, ref int action, ref int target, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                action = 0;
                return result;
            }

            /// <summary>
            /// Only an exact int first parameter gives 15; long, object or a method without
            /// parameters (which throws on indexing) do not reach it.
            /// </summary>
            private static bool BranchOnFirstParameterInt(ref int state, ref int action, ref int target, ref object scratch, System.Reflection.MethodInfo method)
            {
                state = (method.GetParameters()[0].ParameterType == typeof(int) ? 0 : 2) + 15;
                return default;
            }

            private static string Identity6(ref int state, ref int action, ref int target, string text)
            {
                string result = text;
                action = 0;
                return result;
            }

            /// <summary>
            /// Removes leading and trailing whitespace of every kind, including '\r' and '\n', so "
            /// a b \r" becomes "a b". A null text throws.
            /// </summary>
            private static string TrimText(ref int state, ref int action, ref int target, string text)
            {
                string result = text.Trim();
                action = 0;
                return result;
            }
        }
    }
}
