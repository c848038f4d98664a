using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

namespace GhostWriter
{
    /// <summary>
    /// Python script component with <see href="CodeIDEBaseComponent"/> IDE features.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Describes a Python runtime.
        /// </summary>
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Path to the Python executable.
            /// </summary>
            public string PythonExe { get; set; }

            /// <summary>
            /// Python version as a string.
            /// </summary>
            public string PythonVersion { get; set; }

            private static void SetTextA(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.GetDigitValueNoPrompt = value;
                state = 0;
            }

            private static string GetTextB(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.ContextIDResolve;
                state = 0;
                return result;
            }

            private static void SetTextC(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.GetOffsetSuppressIldasmAttribute = value;
                state = 0;
            }

            private static string GetTextD(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.arrayIndexTryGetBuffer;
                // Like the other accessors, this getter resets state to 0.
                state = 0;
                return result;
            }

            private static void SetTextE(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.getInstancesVolumeLabel = value;
                state = 0;
            }

            private static string GetTextE(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.getInstancesVolumeLabel;
                state = 0;
                return result;
            }

            private static string GetTextC(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.GetOffsetSuppressIldasmAttribute;
                state = 0;
                return result;
            }

            private static void SetTextB(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.ContextIDResolve = value;
                state = 0;
            }

            private static void SetFlag(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info, bool value)
            {
                info.AllowLeadingSignEncrypt = value;
                state = 0;
            }

            private static string GetTextF(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.addAssemblyResolveDarkBlue;
                state = 0;
                return result;
            }

            private static string GetTextA(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.GetDigitValueNoPrompt;
                state = 0;
                return result;
            }

            private static string GetTextG(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.WinSecurityContextAgileAsyncWorkerItem;
                state = 0;
                return result;
            }

            private static string GetTextH(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info)
            {
                string result = info.TraceOperationCompletionCopyFrom;
                state = 0;
                return result;
            }

            private static void SetTextH(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo info, string value)
            {
                info.TraceOperationCompletionCopyFrom = value;
                state = 0;
            }

            static PyRuntimeInfo() => IWindowClassEntryObjectWithMapTyped();
        }
#endif

    private sealed partial class CheckResultClosure
    {
    private static PyRuntimeInfo GetRuntime(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.CheckResultClosure closure)
    {
            object result = default;
            result = closure.CompilationRelaxationsAttributeSetting;
            state = 0;
    // The cast throws InvalidCastException if the stored object is not a PyRuntimeInfo; null
    // passes through.
    return (PyRuntimeInfo)result;
    }private static Tuple<GH_RuntimeMessageLevel, string> GetResult(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.CheckResultClosure closure)
    {
            object result = default;
            result = closure.MdaUmAlQuraCalendar;
            state = 0;
    // The cast throws if the stored object is not this exact tuple type; null passes through.
    return (Tuple<GH_RuntimeMessageLevel, string>)result;
    }
    static CheckResultClosure() => getStackBehaviourPushDriveType();
    }

    private sealed partial class TextPairClosure
    {
    private static string GetFirst(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.TextPairClosure closure)
    {
            object result = default;
            result = closure.DecodeXmlNamespaceForClrTypeNamespacegetIsCOMObject;
            // Resets state to 0, like GetTextD.
            state = 0;
    return (string)result;
    }private static void SetSecond(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.TextPairClosure closure, string value)
    {
            object result = default;
            result = value;

            closure.ArgumentNullGetDecoder = (string)result;
            state = 0;
    }private static void SetFirst(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.TextPairClosure closure, string value)
    {
            object result = default;
            result = value;

            closure.DecodeXmlNamespaceForClrTypeNamespacegetIsCOMObject = (string)result;
            state = 0;
    }private static string GetSecond(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.TextPairClosure closure)
    {
            object result = default;
            result = closure.ArgumentNullGetDecoder;
            state = 0;
    return (string)result;
    }
    static TextPairClosure() => GCInducedgetDayOfYear();
    }

    private sealed partial class DeferredCallClosure
    {
    private static void Invoke(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.DeferredCallClosure closure)
    {
                        // Runs the stored call only when Invoke fires, using the argument held in
                        // the closure at that time.
                        closure.YearSpaceSignatureAlgorithm.IsNewCaptureVisibleToAllHosts(closure.OSArchitecturePMDesignator);

            state = 0;
    }
    static DeferredCallClosure() => TypeNAssemblygetFaultCode();
    }

    // Security: this copy's Lambdas (a name the build already has, src/CodeIDECSharpComponent.Steps.cs) and
    // RuntimeMatchClosure (a repeat of the kept one in src/CodeIDEPythonComponent.Steps.cs) are not built.
#if REPEATS_LEFT_OUT
    [Serializable]private sealed partial class Lambdas
    {
    private static string TrimText(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            // Trim removes leading and trailing whitespace and throws on null text, so callers
            // must filter nulls first.
            result = text.Trim();
            state = 0;
    return (string)result;
    }private static bool AlwaysFalseA(ref int jump, ref int state, ref int spare, ref object target, MethodInfo method)
    {
            object result = default;
            result = false;
            state = 0;
    return (bool)result;
    }private static bool IsOutputA(ref int jump, ref int state, ref int spare, IsRunningGetAttributes.IdentityHoldergetCompareInfo parameter)
    {
            object result = default;
            result = parameter.IsOutput;
            state = 0;
    return (bool)result;
    }private static string PassTextA(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            result = text;
            state = 0;
    return (string)result;
    }private static string PassTextB(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            result = text;
            state = 0;
    return (string)result;
    }private static string TrimCarriageReturn(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            // Removes only trailing carriage returns, so "a\r\r" becomes "a". A leading or inner
            // '\r' stays, as do spaces and '\n'.
            result = text.TrimEnd('\r');
            state = 0;
    return (string)result;
    }private static bool BranchOnTwoParameters(ref int jump, ref int state, ref int spare, ref object target, MethodInfo method)
    {
            // Sets jump from the parameter count and always returns false. Two parameters gives (1
            // - 1) * -1 * 3 + 11 = 11. Any other count gives (0 - 1) * -1 * 3 + 11 = 14.
            object result = default;int next = ((method.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 11;
            jump = next;
            result = false;
    return (bool)result;
    }private static FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<CodeIDEPythonComponent.PyRuntimeInfo, Version> PairWithVersion(ref int jump, ref int state, ref int spare, ref Version version, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
            object result = default;
            // Version.TryParse needs at least major.minor. For example, "3.11" parses, but "3" or
            // "3.11rc1" does not and gives a null Version in the pair. On failure TryParse also
            // sets the shared ref version to null, so the caller must not rely on its earlier
            // value.
            result = new FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<CodeIDEPythonComponent.PyRuntimeInfo, Version>(runtime, Version.TryParse(runtime.PythonVersion, out version) ? version : null);
            state = 0;
    return (FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<CodeIDEPythonComponent.PyRuntimeInfo, Version>)result;
    }private static string PassTextC(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            result = text;
            state = 0;
    return (string)result;
    }private static bool IsOutputB(ref int jump, ref int state, ref int spare, IsRunningGetAttributes.IdentityHoldergetCompareInfo parameter)
    {
            object result = default;
            result = parameter.IsOutput;
            state = 0;
    return (bool)result;
    }private static bool BranchOnGenericSecondParameter(ref int jump, ref int state, ref int spare, ref object target, MethodInfo method)
    {
            // Indexes the second parameter, so a method with fewer than two parameters throws
            // IndexOutOfRangeException here. A generic second parameter type gives jump 0 * 1 + 13
            // = 13. Any other type gives 1 * 1 + 13 = 14.
            object result = default;int flag;if(method.GetParameters()[1].ParameterType.IsGenericType)flag = 0; else {flag = 1;}int next = flag * 1 + 13;
            jump = next;
            result = false;
    return (bool)result;
    }private static CodeIDEPythonComponent.PyRuntimeInfo GetPairRuntime(ref int jump, ref int state, ref int spare, FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<CodeIDEPythonComponent.PyRuntimeInfo, Version> pair)
    {
            object result = default;
            result = pair.Runtime;
            state = 0;
    return (CodeIDEPythonComponent.PyRuntimeInfo)result;
    }private static void CreateInstance(ref int jump, ref int state, ref int spare)
    {
                                    // Creates the single shared Lambdas instance and sets state to
                                    // 1. It is the only method here that does so.
                                    UnicodeDataHeaderLogRemotingStage = new CodeIDEPythonComponent.Lambdas();state = 1;
    }private static bool HasTextA(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            // Null, empty and whitespace-only text all give false, so this filter can run before
            // TrimText without a null check.
            result = !string.IsNullOrWhiteSpace(text);
            state = 0;
    return (bool)result;
    }private static bool IsInputA(ref int jump, ref int state, ref int spare, IsRunningGetAttributes.IdentityHoldergetCompareInfo parameter)
    {
            object result = default;
            // This is the negation of IsOutputA, so each parameter passes exactly one of the input
            // or output filters.
            result = !parameter.IsOutput;
            state = 0;
    return (bool)result;
    }private static bool IsSecondParameterList(ref int jump, ref int state, ref int spare, ref object target, MethodInfo method)
    {
            object result = default;
            // GetGenericTypeDefinition throws InvalidOperationException on a non-generic type.
            // Only call this once the second parameter type is known to be generic. The result is
            // true only for List<T>; other generic collections give false.
            result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
            state = 0;
    return (bool)result;
    }private static bool BranchOnIntFirstParameter(ref int jump, ref int state, ref int spare, ref object target, MethodInfo method)
    {
            // Indexes the first parameter, so a method with no parameters throws here. An int
            // first parameter gives jump 0 * 2 + 12 = 12. Anything else gives 1 * 2 + 12 = 14.
            object result = default;int flag;if(method.GetParameters()[0].ParameterType == typeof(int))flag = 0; else {flag = 1;}int next = flag * 2 + 12;
            jump = next;
            result = false;
    return (bool)result;
    }private static bool HasTextB(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            // Same rule as HasTextA: false for null, empty or whitespace-only text.
            result = !string.IsNullOrWhiteSpace(text);
            state = 0;
    return (bool)result;
    }private static bool AlwaysFalseB(ref int jump, ref int state, ref int spare, ref object target, MethodInfo method)
    {
            object result = default;
            result = false;
            state = 0;
    return (bool)result;
    }private static string PassTextD(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            result = text;
            state = 0;
    return (string)result;
    }private static bool IsFirstParameterInt(ref int jump, ref int state, ref int spare, ref object target, MethodInfo method)
    {
            object result = default;
            // Uses an exact type match, so long, short or a nullable int first parameter is not
            // treated as int.
            result = method.GetParameters()[0].ParameterType.Equals(typeof(int));
            state = 0;
    return (bool)result;
    }private static string PassTextE(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            result = text;
            state = 0;
    return (string)result;
    }private static Version GetPairVersion(ref int jump, ref int state, ref int spare, FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<CodeIDEPythonComponent.PyRuntimeInfo, Version> pair)
    {
            object result = default;
            result = pair.Version;
            state = 0;
    return (Version)result;
    }private static bool IsInputB(ref int jump, ref int state, ref int spare, IsRunningGetAttributes.IdentityHoldergetCompareInfo parameter)
    {
            object result = default;
            result = !parameter.IsOutput;
            state = 0;
    return (bool)result;
    }private static string GetPythonVersion(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
            object result = default;
            result = runtime.PythonVersion;
            state = 0;
    return (string)result;
    }private static string PassTextF(ref int jump, ref int state, ref int spare, string text)
    {
            object result = default;
            result = text;
            state = 0;
    return (string)result;
    }private static bool BranchOnGenericDefinition(ref int jump, ref int state, ref int spare, ref object target, MethodInfo method)
    {
            // A generic method definition gives jump 0 * 4 + 10 = 10. Any other method gives 1 * 4
            // + 10 = 14. Each branch method routes every non-matching case to 14.
            object result = default;int flag;if(method.IsGenericMethodDefinition)flag = 0; else {flag = 1;}int next = flag * 4 + 10;
            jump = next;
            result = false;
    return (bool)result;
    }}
    
    private sealed partial class RuntimeMatchClosure
    {
    private static bool AlwaysFalseA(ref int jump, ref int state, ref int spare, FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<CodeIDEPythonComponent.PyRuntimeInfo, Version> pair, CodeIDEPythonComponent.RuntimeMatchClosure closure)
    {
            object result = default;
            result = false;
            state = 0;
    return (bool)result;
    }private static bool SameVersionA(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.RuntimeMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
            object result = default;
            // Compares version text ordinally, ignoring case, with no parsing. This makes "3.9"
            // and "3.09" different, while two null versions count as equal.
            result = string.Equals(closure.setUserQuotaRegisterWellKnownServiceType.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
            state = 0;
    return (bool)result;
    }private static bool IsNewer(ref int jump, ref int state, ref int spare, FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<CodeIDEPythonComponent.PyRuntimeInfo, Version> pair, CodeIDEPythonComponent.RuntimeMatchClosure closure)
    {
            object result = default;
            // Versions compare component by component, so 3.10 counts as newer than 3.9 even
            // though the strings sort the other way. pair.Version must be non-null, or this throws
            // NullReferenceException; the null check in BranchOnHasVersion guards it. A null
            // closure version compares as smaller, so any parsed version counts as newer.
            result = pair.Version.CompareTo(closure.LeftToRightIsolategetInherited) > 0;
            state = 0;
    return (bool)result;
    }private static bool AlwaysFalseB(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.RuntimeMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
            object result = default;
            result = false;
            state = 0;
    return (bool)result;
    }private static bool SameVersionB(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.RuntimeMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
            object result = default;
            // Same rule as SameVersionA: an ordinal, case-insensitive text match on PythonVersion.
            result = string.Equals(closure.setUserQuotaRegisterWellKnownServiceType.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
            state = 0;
    return (bool)result;
    }private static bool BranchOnSameExe(ref int jump, ref int state, ref int spare, CodeIDEPythonComponent.RuntimeMatchClosure closure, CodeIDEPythonComponent.PyRuntimeInfo runtime)
    {
            // The same executable per getDependentOSDataMarshalCookie gives jump 0 * 1 + 2 = 2.
            // Otherwise jump is 3. The return value is always false, so only jump carries the
            // outcome.
            object result = default;int flag;if(CodeIDEPythonComponent.getDependentOSDataMarshalCookie(closure.setUserQuotaRegisterWellKnownServiceType.PythonExe, runtime.PythonExe))flag = 0; else {flag = 1;}int next = flag * 1 + 2;
            jump = next;
            result = false;
    return (bool)result;
    }private static bool BranchOnHasVersion(ref int jump, ref int state, ref int spare, FUiDefaultSetSynchronizationContext.JapaneseEraComputeHash<CodeIDEPythonComponent.PyRuntimeInfo, Version> pair, CodeIDEPythonComponent.RuntimeMatchClosure closure)
    {
            // A parsed version gives jump 0 * 1 + 6 = 6. A null version, from a failed parse,
            // gives 1 * 1 + 6 = 7.
            object result = default;int flag;if((pair.Version != null))flag = 0; else {flag = 1;}int next = flag * 1 + 6;
            jump = next;
            result = false;
    return (bool)result;
    }
    static RuntimeMatchClosure() => SelfRelativegetInfrastructure();
    }
#endif
    }
}
