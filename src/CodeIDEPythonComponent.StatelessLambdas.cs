using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Drawing;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using NuGet.Versioning;
using Rhino;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: this copy's PythonComponentAttributes, PyRuntimeInfo part, TextPair and
        // RuntimeResolution repeat the ones the build has (src/CodeIDEPythonComponent.Attributes.cs,
        // .PyRuntimeInfo.cs, .RuntimeMatcher.cs, .Attributes.cs), so they are not built.
#if REPEATS_LEFT_OUT
        private sealed partial class PythonComponentAttributes : GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Step helpers here share one shape: the result or side effect, then an int written to
            /// "next" or "state" that the caller reads to choose the following step. Keep those
            /// numbers as they are when editing a body.
            /// </summary>
            private static void RenderStep(ref int state, ref int next, ref int spare, Exception error, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Draws through the regular Render path, then sets next to 8 and spare to 5; the
                // caller depends on both values.
                attributes.Render(canvas, graphics, channel);
                next = 8;
                spare = 5;
            }

            private static void LayoutStep(ref int state, ref int next, ref int spare, Exception error, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Bounds is copied straight from VTIActor, so bounds that are set before VTIActor
                // holds its final rectangle will come out stale.
                attributes.Bounds = attributes.VTIActor;
                next = 7;
            }

            /// <summary>
            /// No work is done; next = 0 is the only thing this step produces.
            /// </summary>
            private static void NoOpStep(ref int state, ref int next, ref int spare, Exception error, PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                next = 0;
            }

            static PythonComponentAttributes() => MAJORVERSIONCMSASSEMBLYDEPLOYMENTFLAGINSTALL();
        }

        public partial class PyRuntimeInfo
        {
            private static void SetTextA(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.IEnumMonikerContractReferenceAssemblyAttribute = value;
                next = 0;
            }

            private static void SetTextB(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.setIterationCountgetShortestDayNames = value;
                next = 0;
            }

            private static void SetTextC(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.CreateNewTypeForwardedToAttribute = value;
                next = 0;
            }

            private static string GetTextB(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.setIterationCountgetShortestDayNames;
                next = 0;
                return text;
            }

            private static string GetTextD(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.KeyPasswordsetKeyAlgorithm;
                next = 0;
                return text;
            }

            private static void SetTextE(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.YearNumberTokenIObjectHandle = value;
                next = 0;
            }

            private static bool GetFlag(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                bool flag = info.getCurrencyEnglishNameNameIdentifier;
                next = 0;
                return flag;
            }

            private static void SetTextF(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.JapaneseLunisolarCalendargetCer = value;
                next = 0;
            }

            private static void SetTextG(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.PreferFairnessKind = value;
                next = 0;
            }

            private static string GetTextA(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.IEnumMonikerContractReferenceAssemblyAttribute;
                next = 0;
                return text;
            }

            private static string GetTextE(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.YearNumberTokenIObjectHandle;
                next = 0;
                return text;
            }

            private static string GetTextC(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.CreateNewTypeForwardedToAttribute;
                next = 0;
                return text;
            }

            private static void SetTextD(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.KeyPasswordsetKeyAlgorithm = value;
                next = 0;
            }

            private static string GetTextG(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.PreferFairnessKind;
                // Like every other accessor in this class, this getter sets next to 0.
                next = 0;
                return text;
            }

            private static void SetFlag(ref int state, ref int next, ref int spare, PyRuntimeInfo info, bool flag)
            {
                info.getCurrencyEnglishNameNameIdentifier = flag;
                next = 0;
            }

            private static void SetTextH(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.NegativeSignSetParameters = value;
                next = 0;
            }

            private static void SetTextI(ref int state, ref int next, ref int spare, PyRuntimeInfo info, string value)
            {
                info.InheritanceFlagsJAPANESELUNISOLAR = value;
                next = 0;
            }

            private static string GetTextH(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.NegativeSignSetParameters;
                next = 0;
                return text;
            }

            private static string GetTextF(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.JapaneseLunisolarCalendargetCer;
                next = 0;
                return text;
            }

            private static string GetTextI(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string text = info.InheritanceFlagsJAPANESELUNISOLAR;
                next = 0;
                return text;
            }

            static PyRuntimeInfo() => VTPTRGetDocument();
        }

        private sealed partial class TextPair
        {
            /// <summary>
            /// Each accessor reads or writes one field and reports the following step through next.
            /// </summary>
            private static string GetFirst(ref int state, ref int next, ref int spare, TextPair pair)
            {
                string result = pair.NoContextIBindCtx;
                next = 0;
                return result;
            }

            private static string GetSecond(ref int state, ref int next, ref int spare, TextPair pair)
            {
                string result = pair.ProcessorFallbackListValidSetCodeBase;
                // GetSecond sets next to 0 like GetFirst.
                next = 0;
                return result;
            }

            private static void SetFirst(ref int state, ref int next, ref int spare, TextPair pair, string value)
            {
                pair.NoContextIBindCtx = value;
                next = 0;
            }

            private static void SetSecond(ref int state, ref int next, ref int spare, TextPair pair, string value)
            {
                pair.ProcessorFallbackListValidSetCodeBase = value;
                next = 0;
            }

            static TextPair() => NameCacheGetLifetimeService();
        }

        private sealed partial class RuntimeResolution
        {
            private static PyRuntimeInfo GetRuntime(ref int state, ref int next, ref int spare, RuntimeResolution resolution)
            {
                var result = resolution.getEncodedArrayTypeBeginChildrenCallback;
                next = 0;
                return result;
            }

            /// <summary>
            /// The message pairs a Grasshopper runtime message level with its text; this only reads
            /// the stored tuple and builds nothing.
            /// </summary>
            private static Tuple<GH_RuntimeMessageLevel, string> GetMessage(ref int state, ref int next, ref int spare, RuntimeResolution resolution)
            {
                var result = resolution.LSATRANSLATEDNAMEAddConnectAccess;
                next = 0;
                return result;
            }

            static RuntimeResolution() => CallConvStdcallDriveInfo();
        }
#endif

        [Serializable]
        private sealed partial class StatelessLambdas
        {
            /// <summary>
            /// The result is always false; the branch goes out through state. A first parameter of
            /// type int gives state 12, any other type gives 14. GetParameters()[0] throws
            /// IndexOutOfRangeException for a method with no parameters.
            /// </summary>
            private static bool BranchOnFirstParameterIsInt(ref int state, ref int next, ref int spare, ref object scratch, MethodInfo method)
            {
                int val;
                if (method.GetParameters()[0].ParameterType != typeof(int)) val = 1; else
                {
                    val = 0;
                }
                // val is 0 or 1, so this maps to 12 or 14.
                int val2 = val * 2 + 12;
                state = val2;
                bool result = default;
                return result;
            }

            private static string Quote(ref int state, ref int next, ref int spare, ref object scratch, string str)
            {
                // Each char is built by XOR of two constants and wrapped in its own one-char
                // array, and scratch keeps the last array made. The result is str placed between
                // those two chars.
                object obj = new char[1];
                scratch = obj;
                ((char[])scratch)[0] = (char)(69u ^ 0x67u);
                string text = new string((char[])obj);
                string text2 = str;
                obj = new char[1];
                scratch = obj;
                ((char[])scratch)[0] = (char)(11u ^ 0x29u);
                // str is used exactly as given: a null str gives the two chars alone, because
                // string.Concat treats null as empty.
                string result = string.Concat(text, text2, new string((char[])obj));
                next = 0;
                return result;
            }

            private static bool IsNotOutput(ref int state, ref int next, ref int spare, ParamInfo field)
            {
                bool result = !field.IsOutput;
                next = 0;
                return result;
            }

            private static bool HasText(ref int state, ref int next, ref int spare, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                next = 0;
                return result;
            }

            private static PyRuntimeInfo SelectRuntime(ref int state, ref int next, ref int spare, RuntimeCandidate<PyRuntimeInfo, Version> entry)
            {
                PyRuntimeInfo runtime = entry.Runtime;
                next = 0;
                return runtime;
            }

            private static void CreateInstance(ref int state, ref int next, ref int spare)
            {
                // Replaces the shared DenyTrueString instance on every call; next = 2 is what the
                // caller reads afterwards.
                DenyTrueString = new StatelessLambdas();
                next = 2;
            }

            /// <summary>
            /// Generic method definitions give state 10, all others 14. The return value is always
            /// false; only state carries the result.
            /// </summary>
            private static bool BranchOnGenericDefinition(ref int state, ref int next, ref int spare, ref object scratch, MethodInfo method)
            {
                int val;
                if (method.IsGenericMethodDefinition) val = 0; else
                {
                    val = 1;
                }
                int val2 = val * 4 + 10;
                state = val2;
                bool result = default;
                return result;
            }

            private static bool BranchOnTwoParameters(ref int state, ref int next, ref int spare, ref object scratch, MethodInfo method)
            {
                // With exactly two parameters: (1 - 1) * -1 * 3 + 11 = 11. With any other count:
                // (0 - 1) * -1 * 3 + 11 = 14.
                int val = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 11;
                state = val;
                bool result = default;
                return result;
            }

            private static Version SelectVersion(ref int state, ref int next, ref int spare, RuntimeCandidate<PyRuntimeInfo, Version> entry)
            {
                Version version = entry.Version;
                next = 0;
                return version;
            }

            private static string KeepText(ref int state, ref int next, ref int spare, string str)
            {
                string value = str;
                next = 0;
                return value;
            }

            private static bool IsOutput(ref int state, ref int next, ref int spare, ParamInfo field)
            {
                bool isOutput = field.IsOutput;
                next = 0;
                return isOutput;
            }

            private static string TrimCarriageReturn(ref int state, ref int next, ref int spare, string text)
            {
                // Removes only trailing '\r' characters, so text split on '\n' from CRLF input
                // loses its carriage returns. Leading ones and spaces stay. A null text throws.
                string trimmed = text.TrimEnd('\r');
                next = 0;
                return trimmed;
            }

            private static string SelectPythonVersion(ref int state, ref int next, ref int spare, PyRuntimeInfo info)
            {
                string pythonVersion = info.PythonVersion;
                next = 0;
                return pythonVersion;
            }

            private static string KeepVersionText(ref int state, ref int next, ref int spare, string version)
            {
                string result = version;
                next = 0;
                return result;
            }

            private static bool FirstParameterIsInt(ref int state, ref int next, ref int spare, ref object scratch, MethodInfo method)
            {
                // Throws IndexOutOfRangeException when the method has no parameters, so callers
                // must check the count first.
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                next = 0;
                return result;
            }

            private static bool AlwaysFalse(ref int state, ref int next, ref int spare, ref object scratch, MethodInfo method)
            {
                bool result = false;
                next = 0;
                return result;
            }

            private static RuntimeCandidate<PyRuntimeInfo, Version> PairWithVersion(ref int state, ref int next, ref int spare, ref Version parsed, PyRuntimeInfo info)
            {
                // A PythonVersion that Version.TryParse cannot read, such as null or a non-numeric
                // string, is still paired with its runtime, but with a null Version. Code that
                // compares Version must skip those entries. parsed is written through the ref
                // either way.
                RuntimeCandidate<PyRuntimeInfo, Version> result = new RuntimeCandidate<PyRuntimeInfo, Version>(info, Version.TryParse(info.PythonVersion, out parsed) ? parsed : null);
                next = 0;
                return result;
            }

            private static string KeepLine(ref int state, ref int next, ref int spare, string text)
            {
                string result = text;
                next = 0;
                return result;
            }

            private static string KeepEntry(ref int state, ref int next, ref int spare, string text)
            {
                string result = text;
                next = 0;
                return result;
            }

            private static string TrimName(ref int state, ref int next, ref int spare, string name)
            {
                // Trim removes whitespace at both ends; a null name throws NullReferenceException.
                string result = name.Trim();
                next = 0;
                return result;
            }

            /// <summary>
            /// A generic second parameter gives state 13, any other gives 14. Indexing [1] throws
            /// when there are fewer than two parameters, so this belongs after the two-parameter
            /// check.
            /// </summary>
            private static bool BranchOnGenericSecondParameter(ref int state, ref int next, ref int spare, ref object scratch, MethodInfo method)
            {
                int val;
                if (method.GetParameters()[1].ParameterType.IsGenericType) val = 0; else
                {
                    val = 1;
                }
                // val is 0 or 1, so this maps to 13 or 14.
                int val2 = val * 1 + 13;
                state = val2;
                bool result = default;
                return result;
            }

            private static bool IsOutputParameter(ref int state, ref int next, ref int spare, ParamInfo field)
            {
                bool isOutput = field.IsOutput;
                next = 0;
                return isOutput;
            }

            private static string KeepName(ref int state, ref int next, ref int spare, string name)
            {
                string result = name;
                next = 0;
                return result;
            }

            private static bool SecondParameterIsList(ref int state, ref int next, ref int spare, ref object scratch, MethodInfo method)
            {
                // GetGenericTypeDefinition throws InvalidOperationException on a non-generic type,
                // so this is only sound after the second parameter has been shown to be generic.
                // It matches List<T> for any T.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                next = 0;
                return result;
            }

            private static bool HasUrls(ref int state, ref int next, ref int spare, string urls)
            {
                // Null, empty and all-whitespace strings all count as having no URLs.
                bool result = !string.IsNullOrWhiteSpace(urls);
                next = 0;
                return result;
            }

            private static string KeepMethodName(ref int state, ref int next, ref int spare, string method)
            {
                string result = method;
                next = 0;
                return result;
            }

            private static bool AlwaysFalseForMethod(ref int state, ref int next, ref int spare, ref object scratch, MethodInfo method)
            {
                bool result = false;
                next = 0;
                return result;
            }

            private static bool IsInputParameter(ref int state, ref int next, ref int spare, ParamInfo field)
            {
                bool isInput = !field.IsOutput;
                next = 0;
                return isInput;
            }
        }

        // Security: this copy's DeferredCall and RuntimeMatchScope repeat the ones built from
        // src/CodeIDEPythonComponent.DeferredCall.cs and .LambdaBodies.cs, so they are not built.
#if REPEATS_LEFT_OUT
        private sealed partial class DeferredCall
        {
            private static void Invoke(ref int state, ref int next, ref int spare, DeferredCall call)
            {
                call.getObjectUriGetNumberOfFrames.PushRangeComImportAttribute(call.MonthSpaceWriteAsyncInternald);
                next = 0;
            }

            static DeferredCall() => EnvoyTerminatorSinkGetPropertiesForNewContext();
        }

        private sealed partial class RuntimeMatchScope
        {
            /// <summary>
            /// The versions are compared as strings with OrdinalIgnoreCase, not as parsed versions,
            /// so "3.10" and "3.10.0" do not match.
            /// </summary>
            private static bool SameVersion(ref int state, ref int next, ref int spare, RuntimeMatchScope scope, PyRuntimeInfo info)
            {
                bool result = string.Equals(scope.ErrorCallbackIReadOnlyList.PythonVersion, info.PythonVersion, StringComparison.OrdinalIgnoreCase);
                next = 0;
                return result;
            }

            private static bool IsNewerVersion(ref int state, ref int next, ref int spare, CloseNamespacegetIsByRef.IEnumConnectionsProvideAssemblyEvidence<PyRuntimeInfo, Version> entry, RuntimeMatchScope scope)
            {
                // Version.CompareTo ranks any instance above null, so this is true when
                // getBufferSetTypedReference is null. entry.Version must not be null here, or the
                // call throws; the branch on HasVersion guards that.
                bool result = entry.Version.CompareTo(scope.getBufferSetTypedReference) > 0;
                next = 0;
                return result;
            }

            private static bool BranchOnHasVersion(ref int state, ref int next, ref int spare, CloseNamespacegetIsByRef.IEnumConnectionsProvideAssemblyEvidence<PyRuntimeInfo, Version> entry, RuntimeMatchScope scope)
            {
                int val;
                // An entry with a version gives state 6; one without gives state 7.
                if (entry.Version != null) val = 0; else
                {
                    val = 1;
                }
                int val2 = val * 1 + 6;
                state = val2;
                bool result = default;
                return result;
            }

            private static bool AlwaysFalse(ref int state, ref int next, ref int spare, RuntimeMatchScope scope, PyRuntimeInfo info)
            {
                bool result = false;
                next = 0;
                return result;
            }

            private static bool BranchOnSamePath(ref int state, ref int next, ref int spare, RuntimeMatchScope scope, PyRuntimeInfo info)
            {
                int val;
                // When both runtimes point at the same executable as judged by
                // SafeFindHandleDarkRed, state becomes 2, otherwise 3.
                if (SafeFindHandleDarkRed(scope.ErrorCallbackIReadOnlyList.PythonExe, info.PythonExe)) val = 0; else
                {
                    val = 1;
                }
                int val2 = val * 1 + 2;
                state = val2;
                bool result = default;
                return result;
            }

            private static bool MatchesVersion(ref int state, ref int next, ref int spare, RuntimeMatchScope scope, PyRuntimeInfo info)
            {
                // Same ordinal, case-insensitive string test as SameVersion; the two must stay in
                // step or the two match paths will disagree.
                bool result = string.Equals(scope.ErrorCallbackIReadOnlyList.PythonVersion, info.PythonVersion, StringComparison.OrdinalIgnoreCase);
                next = 0;
                return result;
            }

            private static bool NeverMatches(ref int state, ref int next, ref int spare, CloseNamespacegetIsByRef.IEnumConnectionsProvideAssemblyEvidence<PyRuntimeInfo, Version> entry, RuntimeMatchScope scope)
            {
                bool result = false;
                next = 0;
                return result;
            }

            static RuntimeMatchScope() => localFinallyIsLayoutSequential();
        }
#endif
    }
}
