/*
 * Small static step helpers for the Python component, each taking three ref int slots (state,
 * next, spare) and sometimes a ref object buffer. The Branch methods test a reflection MethodInfo
 * (parameter count, whether the first parameter is int, whether the second is generic, whether it
 * is a generic method definition), write the chosen step number into state and return false. The
 * other helpers each do one text, parameter or field operation and write 0, or in one case 2, into
 * next. The text helpers trim, drop trailing carriage returns, test for non-blank text, test a
 * one-character prefix or wrap text in one character on each side. Two helpers set a shared static
 * field on the component, and one replaces a shared instance.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Returns info's CreateIdentityPermissionNoMangle value and resets next to 0, leaving
            /// state and spare as they are; a null info throws.
            /// </summary>
            private static string ReadFirstInfo(ref int state, ref int next, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string text = info.CreateIdentityPermissionNoMangle;
                next = 0;
                return text;
            }
            /// <summary>
            /// Same pattern as ReadFirstInfo, reading getIllogicalCallContextSystem.
            /// </summary>
            private static string ReadSecondInfo(ref int state, ref int next, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string text = info.getIllogicalCallContextSystem;
                next = 0;
                return text;
            }
            /// <summary>
            /// Same pattern again, reading UseDllDirectoryForDependenciesUseNetCoreTimer.
            /// </summary>
            private static string ReadThirdInfo(ref int state, ref int next, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string text = info.UseDllDirectoryForDependenciesUseNetCoreTimer;
                next = 0;
                return text;
            }
            /// <summary>
            /// The runtime runs this once, before PyRuntimeInfo is first used, so
            /// AccountDomainAdminsSidThreadState runs before any of the Read helpers.
            /// </summary>
            static PyRuntimeInfo()
            {
                AccountDomainAdminsSidThreadState();
            }
        }
        [Serializable]
        private sealed partial class getIconFileEventMapSection
        {
            /// <summary>
            /// A generic second parameter type gives 0*1+16 = 16, and any other type gives 1*1+16 =
            /// 17. GetParameters()[1] throws IndexOutOfRangeException for fewer than two
            /// parameters, and only state carries the decision.
            /// </summary>
            private static bool BranchOnGenericSecondParameter(ref int state, ref int next, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
            {
                int num;
                if (method.GetParameters()[1].ParameterType.IsGenericType)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                int num2 = num * 1 + 16;
                state = num2;
                bool result = default;
                return result;
            }
            /// <summary>
            /// Always answers false and resets next to 0; RejectMethodAlt does the same.
            /// </summary>
            private static bool RejectMethod(ref int state, ref int next, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
            {
                bool result = false;
                next = 0;
                return result;
            }
            /// <summary>
            /// Returns text unchanged and resets next to 0; PassThroughText2 to 6 have the same
            /// body.
            /// </summary>
            private static string PassThroughText1(ref int state, ref int next, ref int spare, string text)
            {
                string result = text;
                next = 0;
                return result;
            }
            private static void CreateInstance(ref int state, ref int next, ref int spare)
            {
                // Replaces the shared static instance each time it runs, so earlier holders keep
                // the old object; unlike the other helpers it sets next to 2.
                CodeIDEPythonComponent.getIconFileEventMapSection.SetMessageCtrlgetSecond = new CodeIDEPythonComponent.getIconFileEventMapSection();
                next = 2;
            }
            private static bool HasText(ref int state, ref int next, ref int spare, string text)
            {
                // Null, empty and whitespace-only text all give false, so null never throws here;
                // HasTextAlt is identical.
                bool result = !string.IsNullOrWhiteSpace(text);
                next = 0;
                return result;
            }
            private static bool IsInputParameter(ref int state, ref int next, ref int spare, GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter)
            {
                // True when IsOutput is false; IsOutputParameter and IsOutputParameterAlt give the
                // opposite answer for the same parameter.
                bool result = !parameter.IsOutput;
                next = 0;
                return result;
            }
            private static string QuoteText(ref int state, ref int next, ref int spare, ref object buffer, string text)
            {
                // Each side's one-character array is stored in buffer as it is built, so on return
                // buffer holds the second array.
                char[] array = new char[1];
                object obj = array;
                buffer = obj;
                ((char[])buffer)[0] = unchecked((char)(74u ^ 104u)); // 0x22
                string arg = new string(array);
                string arg2 = text;
                char[] array2 = new char[1];
                obj = array2;
                buffer = obj;
                ((char[])buffer)[0] = unchecked((char)(230u ^ 196u)); // 0x22
                // string.Concat treats a null element as empty, so a null text yields just the two
                // wrapping characters.
                string result = string.Concat(new string[]
                {
                    arg,
                    arg2,
                    new string(array2)
                });
                next = 0;
                return result;
            }
            private static bool IsOutputParameter(ref int state, ref int next, ref int spare, GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter)
            {
                bool result = parameter.IsOutput;
                next = 0;
                return result;
            }
            private static bool IsOutputParameterAlt(ref int state, ref int next, ref int spare, GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter)
            {
                bool result = parameter.IsOutput;
                next = 0;
                return result;
            }
            private static bool RejectMethodAlt(ref int state, ref int next, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
            {
                bool result = false;
                next = 0;
                return result;
            }
            /// <summary>
            /// A generic method definition gives 0*4+13 = 13, and anything else gives 1*4+13 = 17;
            /// in all four Branch helpers a failed test lands on 17.
            /// </summary>
            private static bool BranchOnGenericDefinition(ref int state, ref int next, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
            {
                int num;
                if (method.IsGenericMethodDefinition)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                int num2 = num * 4 + 13;
                state = num2;
                bool result = default;
                return result;
            }
            private static string TrimCarriageReturn(ref int state, ref int next, ref int spare, string text)
            {
                // Removes every trailing carriage return, so "a\r\r" becomes "a", but keeps line
                // feeds and any carriage return before other text.
                string result = text.TrimEnd(new char[]
                {
                    '\r'
                });
                next = 0;
                return result;
            }
            private static bool IsSecondParameterList(ref int state, ref int next, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
            {
                // GetGenericTypeDefinition throws InvalidOperationException for a non-generic
                // type, so this needs a generic second parameter, the condition
                // BranchOnGenericSecondParameter tests. A List<T> of any T matches, and other
                // generic types do not.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                next = 0;
                return result;
            }
            private static string PassThroughText2(ref int state, ref int next, ref int spare, string text)
            {
                string result = text;
                next = 0;
                return result;
            }
            private static bool IsNotComment(ref int state, ref int next, ref int spare, ref object buffer, string text)
            {
                string value = text;
                char[] array = new char[1];
                object obj = array;
                buffer = obj;
                ((char[])buffer)[0] = unchecked((char)(162u ^ 129u)); // 0x23
                // The string overload of StartsWith compares by the current culture. A null text
                // throws, and empty text does not start with the character, so it gives true.
                bool result = !value.StartsWith(new string(array));
                next = 0;
                return result;
            }
            private static bool IsInputParameterAlt(ref int state, ref int next, ref int spare, GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter)
            {
                bool result = !parameter.IsOutput;
                next = 0;
                return result;
            }
            private static string PassThroughText3(ref int state, ref int next, ref int spare, string text)
            {
                string result = text;
                next = 0;
                return result;
            }
            private static string PassThroughText4(ref int state, ref int next, ref int spare, string text)
            {
                string result = text;
                next = 0;
                return result;
            }
            private static bool HasTextAlt(ref int state, ref int next, ref int spare, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                next = 0;
                return result;
            }
            private static bool BranchOnIntFirstParameter(ref int state, ref int next, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
            {
                int num;
                // An int first parameter gives 0*2+15 = 15, and any other type gives 1*2+15 = 17;
                // a method with no parameters throws IndexOutOfRangeException.
                if (method.GetParameters()[0].ParameterType == typeof(int))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                int num2 = num * 2 + 15;
                state = num2;
                bool result = default;
                return result;
            }
            private static bool BranchOnTwoParameters(ref int state, ref int next, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
            {
                // Exactly two parameters makes num 0 and state 0*-1*3+14 = 14. Any other count
                // makes num -1 and state (-1)*(-1)*3+14 = 17. The other helpers read
                // GetParameters()[1], which throws for fewer than two parameters.
                int num = ((method.GetParameters().Length == 2) ? 1 : 0) + -1;
                int num2 = num * -1 * 3 + 14;
                state = num2;
                bool result = default;
                return result;
            }
            private static void SelectTryOffsetHandler(ref int state, ref int next, ref int spare)
            {
                // Overwrites the component-wide static ManagedMaskIMPLTYPEFLAGFRESTRICTED.
                // SelectMultipleLoadHandler writes the same field, so whichever runs last decides
                // its value.
                CodeIDEPythonComponent.ManagedMaskIMPLTYPEFLAGFRESTRICTED = CodeIDEPythonComponent.ReasonSafeBuffer.TryOffsetNestedPrivate;
                next = 0;
            }
            private static string PassThroughText5(ref int state, ref int next, ref int spare, string text)
            {
                string result = text;
                next = 0;
                return result;
            }
            private static bool IsFirstParameterInt(ref int state, ref int next, ref int spare, ref object buffer, System.Reflection.MethodInfo method)
            {
                // Same test as BranchOnIntFirstParameter, returned as a bool with next reset to 0;
                // it also throws for a method with no parameters.
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                next = 0;
                return result;
            }
            private static string TrimText(ref int state, ref int next, ref int spare, string text)
            {
                // Removes leading and trailing white space of every kind at both ends, wider than
                // TrimCarriageReturn, which strips only trailing carriage returns.
                string result = text.Trim();
                next = 0;
                return result;
            }
            private static void SelectMultipleLoadHandler(ref int state, ref int next, ref int spare)
            {
                // Writes AllowMultipleLoadDriver to the field SelectTryOffsetHandler also sets.
                CodeIDEPythonComponent.ManagedMaskIMPLTYPEFLAGFRESTRICTED = CodeIDEPythonComponent.ReasonSafeBuffer.AllowMultipleLoadDriver;
                next = 0;
            }
            private static string PassThroughText6(ref int state, ref int next, ref int spare, string text)
            {
                string result = text;
                next = 0;
                return result;
            }
        }
    }
}
