using GhostWriter.Properties;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods (they name members and types that no
        // file declares), its PythonComponentAttributes and its PyRuntimeInfo part (repeats of the kept
        // ones in src/CodeIDEPythonComponent.Attributes.cs and .PyRuntimeInfo.cs) are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Releases the enumerator's disposable and moves the step counter on to 3. The caller must
        /// not touch it after this.
        /// </summary>
        private static string DisposeEnumeratorStep(ref int state, ref int step, ref int phase, Exception error, ref Process process, ref object objectValue, ref Regex regex, ref IEnumerator enumerator, ref string text, ref string text2, ref string text3, ref IDisposable disposable)
        {
            disposable.Dispose();
            step = 3;
            return default;
        }
        /// <summary>
        /// Keeps only the file-name part of a full path, so directory parts never reach the
        /// comparisons that follow.
        /// </summary>
        private static List<string> ReadFileNameStep(ref int state, ref int step, ref int phase, Exception error, ref List<string> list, ref bool found, ref string text, ref object objectValue, ref IEnumerator<string> enumerator, ref string text4, ref string text5, ref string fullString)
        {
            string filename = Path.GetFileName(fullString);
            text = filename;
            // The next state is chosen from the found flag: true gives 1 * 3 + 713 = 716, false
            // gives 0 * 3 + 713 = 713.
            int num11 = (found ? 1 : 0) * 3 + 713;
            state = num11;
            return default;
        }
        /// <summary>
        /// Splits the probe output into trimmed lines and picks the next state from the line count.
        /// </summary>
        private static PyRuntimeInfo SplitProbeOutputStep(ref int state, ref int step, ref int phase, Exception error, ref object objectValue, ref Process process, ref string output, ref string pythonServerProbe, ref PyRuntimeInfo pyRuntimeInfo, ref string[] lines, ref PyRuntimeInfo candidate, ref string text, ref string text2, ref Exception lastError, ref string text3, string candidatePath, bool firstOption, bool secondOption)
        {
            // Splitting on '\n' alone leaves a trailing '\r' on CRLF output, and Trim removes it
            // along with any other surrounding whitespace.
            string[] array = (from line in output.Split('\n')
                              select line.Trim()).ToArray();
            lines = array;
            // With fewer than 9 lines: (1 - 1) * -1 + 768 = 768. With 9 or more: (0 - 1) * -1 +
            // 768 = 769. Only the 769 path has enough lines to read the fields by position.
            int num4 = (((lines.Length < 9) ? 1 : 0) - 1) * -1 * 1 + 768;
            state = num4;
            return default;
        }
        private static string EnterSearchStep(ref int state, ref int step, ref int phase, Exception error, ref List<string> list, ref string filename, ref string fullString, ref object objectValue, ref string oldPythonHome, ref List<string>.Enumerator listEnumerator, ref string text, ref string[] array, ref int count, ref string text7, ref IEnumerator<string> firstEnumerator, ref string text9, ref IEnumerator<string> secondEnumerator, ref string key, ref string value)
        {
            // Entering the search only sets step to 1. All of the ref locals are left as they are
            // for the later steps.
            step = 1;
            return default;
        }
        private sealed partial class PythonComponentAttributes : CodeIDEBaseComponent.GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Draws the component using whichever bounds the step before this one set.
            /// </summary>
            private static void RenderStep(ref int state, ref int step, ref int phase, Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                // Runs the render call, then moves on to step 8 and phase 5.
                attributes.Render(canvas, graphics, channel);
                step = 8;
                phase = 5;
            }
            /// <summary>
            /// Switches to the taller bounds before drawing, so the extra strip below the component
            /// is inside the drawn frame.
            /// </summary>
            private static void ApplyExpandedBoundsStep(ref int state, ref int step, ref int phase, Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.JapaneseEraTokenLocalDataStoreElement;
                step = 7;
            }
            /// <summary>
            /// Puts the plain layout bounds back after drawing. The expanded rectangle must not
            /// stay as Bounds beyond the render pass.
            /// </summary>
            private static void ApplyBaseBoundsStep(ref int state, ref int step, ref int phase, Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                attributes.Bounds = attributes.VersionStringgetInheritedObjectType;
                state = 3;
            }
            private static void FinishRenderStep(ref int state, ref int step, ref int phase, Exception error, CodeIDEPythonComponent.PythonComponentAttributes attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel)
            {
                step = 0;
            }
            /// <summary>
            /// Lays out the component, keeps a copy of those bounds, then builds a rectangle with
            /// the same left, top and right but a bottom lowered by setKeyPairscheduler.
            /// </summary>
            private static void LayoutStep(ref int state, ref int step, ref int phase, CodeIDEPythonComponent.PythonComponentAttributes attributes)
            {
                attributes.Layout();
                // The copy has to be taken right after Layout() and before Bounds is overwritten.
                // Otherwise the base rectangle would already contain the extra height, and every
                // later layout would add to it again.
                attributes.VersionStringgetInheritedObjectType = attributes.Bounds;
                // For example, a base of (10, 20, 110, 80) with setKeyPairscheduler = 24 gives
                // (10, 20, 110, 104).
                attributes.JapaneseEraTokenLocalDataStoreElement = RectangleF.FromLTRB(attributes.VersionStringgetInheritedObjectType.Left, attributes.VersionStringgetInheritedObjectType.Top, attributes.VersionStringgetInheritedObjectType.Right, attributes.VersionStringgetInheritedObjectType.Bottom + setKeyPairscheduler);
                attributes.Bounds = attributes.JapaneseEraTokenLocalDataStoreElement;
                step = 0;
            }
            static PythonComponentAttributes() => UnregisterDynamicPropertyAsymmetricKeyExchangeDeformatter();
        }
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Each accessor below reads or writes a single field and then resets step to 0.
            /// </summary>
            private static void SetComparerValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.TokenUIAccessCaseInsensitiveComparer = value;
                step = 0;
            }
            private static string GetAccessValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string inlinePhiFailedAccess = pyRuntimeInfo.InlinePhiFailedAccess;
                step = 0;
                return inlinePhiFailedAccess;
            }
            private static string GetStrongNameValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string signedFileStrongName = pyRuntimeInfo.SignedFileStrongName;
                step = 0;
                return signedFileStrongName;
            }
            private static string GetPromptValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string get_NoPrompt = pyRuntimeInfo.FlushAsyncInternaldgetNoPrompt;
                step = 0;
                return get_NoPrompt;
            }
            private static string GetTracerValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string asyncCausalityTracerIncrement = pyRuntimeInfo.AsyncCausalityTracerIncrement;
                step = 0;
                return asyncCausalityTracerIncrement;
            }
            private static string GetLoaderValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string currencyEnglishNameLoaderInformation = pyRuntimeInfo.CurrencyEnglishNameLoaderInformation;
                step = 0;
                return currencyEnglishNameLoaderInformation;
            }
            private static void SetComparableValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.MSILNotSupportedInComparableType = value;
                step = 0;
            }
            private static void SetTracerValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.AsyncCausalityTracerIncrement = value;
                step = 0;
            }
            private static void SetCultureValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.getDefaultThreadCurrentCultureVARFLAGFDEFAULTCOLLELEM = value;
                step = 0;
            }
            private static void SetRootFlag(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, bool value)
            {
                pyRuntimeInfo.CharSetRootDirectory = value;
                step = 0;
            }
            private static void SetPromptValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.FlushAsyncInternaldgetNoPrompt = value;
                step = 0;
            }
            private static void SetDigitsValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.FromAsyncsetNumberDecimalDigits = value;
                step = 0;
            }
            private static string GetComparableValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string mSILNotSupportedInComparableType = pyRuntimeInfo.MSILNotSupportedInComparableType;
                step = 0;
                return mSILNotSupportedInComparableType;
            }
            private static void SetAccessValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.InlinePhiFailedAccess = value;
                step = 0;
            }
            private static string GetComparerValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string tokenUIAccessCaseInsensitiveComparer = pyRuntimeInfo.TokenUIAccessCaseInsensitiveComparer;
                step = 0;
                return tokenUIAccessCaseInsensitiveComparer;
            }
            private static bool GetRootFlag(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                bool charSetRootDirectory = pyRuntimeInfo.CharSetRootDirectory;
                step = 0;
                return charSetRootDirectory;
            }
            private static void SetLoaderValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.CurrencyEnglishNameLoaderInformation = value;
                step = 0;
            }
            private static void SetStrongNameValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo, string value)
            {
                pyRuntimeInfo.SignedFileStrongName = value;
                step = 0;
            }
            private static string GetCultureValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string defaultThreadCurrentCultureVARFLAGFDEFAULTCOLLELEM = pyRuntimeInfo.getDefaultThreadCurrentCultureVARFLAGFDEFAULTCOLLELEM;
                step = 0;
                return defaultThreadCurrentCultureVARFLAGFDEFAULTCOLLELEM;
            }
            private static string GetDigitsValue(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string get_SetNumberDecimalDigits = pyRuntimeInfo.FromAsyncsetNumberDecimalDigits;
                step = 0;
                return get_SetNumberDecimalDigits;
            }
            static PyRuntimeInfo() => CreateActContextParametersBestFitUseAssem();
        }
#endif
        private sealed partial class TextPair
        {
            private static string GetFirstValue(ref int state, ref int step, ref int phase, TextPair textPair)
            {
                string set_IsAuthenticated = textPair.SetStateMachineIsAuthenticated;
                step = 0;
                return set_IsAuthenticated;
            }
            private static void SetFirstValue(ref int state, ref int step, ref int phase, TextPair textPair, string value)
            {
                textPair.SetStateMachineIsAuthenticated = value;
                step = 0;
            }
            private static void SetSecondValue(ref int state, ref int step, ref int phase, TextPair textPair, string value)
            {
                textPair.ExecutionAndPublicationNameInvalid = value;
                step = 0;
            }
            private static string GetSecondValue(ref int state, ref int step, ref int phase, TextPair textPair)
            {
                string executionAndPublicationNameInvalid = textPair.ExecutionAndPublicationNameInvalid;
                step = 0;
                return executionAndPublicationNameInvalid;
            }
            static TextPair() => GetRectArrayNestedPublic();
        }
        private sealed partial class RuntimeMessageHolder
        {
            private static PyRuntimeInfo GetRuntimeStep(ref int state, ref int step, ref int phase, RuntimeMessageHolder holder)
            {
                PyRuntimeInfo parsersSAFEARRAYDATA = holder.DBNullAwaitTaskContinuation;
                step = 0;
                return parsersSAFEARRAYDATA;
            }
            private static Tuple<GH_RuntimeMessageLevel, string> GetMessageStep(ref int state, ref int step, ref int phase, RuntimeMessageHolder holder)
            {
                Tuple<GH_RuntimeMessageLevel, string> unprotectedZoneToken = holder.ReadWriteVTCF;
                step = 0;
                return unprotectedZoneToken;
            }
            static RuntimeMessageHolder() => SetupInformationDaylightTransitionStart();
        }
        // Security: this copy's LambdaCache repeats the kept one (src/CodeIDEPythonComponent.LambdaCache.cs),
        // so it is not built.
#if REPEATS_LEFT_OUT
        [Serializable]
        private sealed partial class LambdaCache
        {
            private static void CreateInstanceStep(ref int state, ref int step, ref int phase)
            {
                InternalHighCharUnknown = new LambdaCache();
                step = 1;
            }
            /// <summary>
            /// Inputs are the settings whose IsOutput is false. This must always be the exact
            /// opposite of IsOutputSetting, so each setting falls on exactly one side.
            /// </summary>
            private static bool IsInputSetting(ref int state, ref int step, ref int phase, DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor settings)
            {
                bool isOutput = !settings.IsOutput;
                step = 0;
                return isOutput;
            }
            private static string SelectPythonVersion(ref int state, ref int step, ref int phase, PyRuntimeInfo pyRuntimeInfo)
            {
                string pythonVersion = pyRuntimeInfo.PythonVersion;
                step = 0;
                return pythonVersion;
            }
            private static string PassThroughText(ref int state, ref int step, ref int phase, string text)
            {
                string result = text;
                step = 0;
                return result;
            }
            private static string PassThroughKey(ref int state, ref int step, ref int phase, string key)
            {
                string result = key;
                step = 0;
                return result;
            }
            /// <summary>
            /// Always returns false. This is the reject result used when a method fails one of the
            /// signature checks.
            /// </summary>
            private static bool RejectMethod(ref int state, ref int step, ref int phase, ref object objectValue, MethodInfo methodInfo)
            {
                bool result = false;
                step = 0;
                return result;
            }
            private static bool HasListSecondParameter(ref int state, ref int step, ref int phase, ref object objectValue, MethodInfo methodInfo)
            {
                // GetGenericTypeDefinition throws for a type that is not generic. It also needs a
                // second parameter to exist. So this must only run after CheckParameterCountStep
                // has confirmed two parameters and CheckGenericSecondParameterStep has confirmed
                // the type is generic.
                bool result = methodInfo.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                step = 0;
                return result;
            }
            /// <summary>
            /// Wraps the value between two single characters. The leading and trailing ones come
            /// from separate XOR constants.
            /// </summary>
            private static string WrapValue(ref int state, ref int step, ref int phase, ref object objectValue, string value)
            {
                char[] leading = new char[1];
                objectValue = leading;
                ((char[])objectValue)[0] = (char)(152 ^ 0xBA);
                string text = new string(leading);
                char[] trailing = new char[1];
                objectValue = trailing;
                ((char[])objectValue)[0] = (char)(204 ^ 0xEE);
                string result = text + value + new string(trailing);
                step = 0;
                return result;
            }
            private static string PassThroughLine(ref int state, ref int step, ref int phase, string text)
            {
                string result = text;
                step = 0;
                return result;
            }
            /// <summary>
            /// Null, empty and whitespace-only text all count as blank here.
            /// </summary>
            private static bool IsNotBlankText(ref int state, ref int step, ref int phase, string text)
            {
                bool result = !string.IsNullOrWhiteSpace(text);
                step = 0;
                return result;
            }
            private static string PassThroughValue(ref int state, ref int step, ref int phase, string value)
            {
                string result = value;
                step = 0;
                return result;
            }
            private static RuntimeCandidate<PyRuntimeInfo, Version> PairWithVersion(ref int state, ref int step, ref int phase, ref Version version, PyRuntimeInfo pyRuntimeInfo)
            {
                // A version string that Version.TryParse cannot read is paired with null instead
                // of being dropped. For example, "3.11.4" parses, while "3.12.0rc1" gives null.
                // Anything that uses the pair must allow for that null.
                RuntimeCandidate<PyRuntimeInfo, Version> result = new RuntimeCandidate<PyRuntimeInfo, Version>(pyRuntimeInfo, Version.TryParse(pyRuntimeInfo.PythonVersion, out version) ? version : null);
                step = 0;
                return result;
            }
            /// <summary>
            /// A method whose first parameter is not int goes to 1 * 2 + 12 = 14, the shared reject
            /// state. An int first parameter goes to 12, the next check.
            /// </summary>
            private static bool CheckFirstParameterIsIntStep(ref int state, ref int step, ref int phase, ref object objectValue, MethodInfo methodInfo)
            {
                int num7;
                if (methodInfo.GetParameters()[0].ParameterType != typeof(int))
                {
                    num7 = 1;
                }
                else
                {
                    num7 = 0;
                }
                int next = num7 * 2 + 12;

                state = next;
                return default;
            }
            private static bool IsOutputSetting(ref int state, ref int step, ref int phase, DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor settings)
            {
                bool isOutput = settings.IsOutput;
                step = 0;
                return isOutput;
            }
            private static bool HasIntFirstParameter(ref int state, ref int step, ref int phase, ref object objectValue, MethodInfo methodInfo)
            {
                bool result = methodInfo.GetParameters()[0].ParameterType == typeof(int);
                step = 0;
                return result;
            }
            private static string SelectKey(ref int state, ref int step, ref int phase, string key)
            {
                string result = key;
                step = 0;
                return result;
            }
            /// <summary>
            /// The first check in the signature chain. A method that is not a generic definition
            /// goes to 14, the reject state. A generic definition goes to 10.
            /// </summary>
            private static bool CheckGenericDefinitionStep(ref int state, ref int step, ref int phase, ref object objectValue, MethodInfo methodInfo)
            {
                int num7;
                if (!methodInfo.IsGenericMethodDefinition)
                {
                    num7 = 1;
                }
                else
                {
                    num7 = 0;
                }
                int next = num7 * 4 + 10;

                state = next;
                return default;
            }
            private static string TrimText(ref int state, ref int step, ref int phase, string text)
            {
                string result = text.Trim();
                step = 0;
                return result;
            }
            private static bool IsOutputParameter(ref int state, ref int step, ref int phase, DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor settings)
            {
                bool isOutput = settings.IsOutput;
                step = 0;
                return isOutput;
            }
            private static bool IsInputParameter(ref int state, ref int step, ref int phase, DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor settings)
            {
                bool isOutput = !settings.IsOutput;
                step = 0;
                return isOutput;
            }
            private static string SelectValue(ref int state, ref int step, ref int phase, string value)
            {
                string result = value;
                step = 0;
                return result;
            }
            /// <summary>
            /// Removes the '\r' that a '\n' split leaves behind on CRLF output. Without it, later
            /// comparisons and file names would carry the stray character.
            /// </summary>
            private static string TrimCarriageReturn(ref int state, ref int step, ref int phase, string filenameBase)
            {
                string result = filenameBase.TrimEnd('\r');
                step = 0;
                return result;
            }
            private static bool RejectCandidate(ref int state, ref int step, ref int phase, ref object objectValue, MethodInfo methodInfo)
            {
                bool result = false;
                step = 0;
                return result;
            }
            private static Version SelectVersion(ref int state, ref int step, ref int phase, RuntimeCandidate<PyRuntimeInfo, Version> tuple)
            {
                Version version = tuple.Version;
                step = 0;
                return version;
            }
            /// <summary>
            /// A method without exactly two parameters goes to 1 * 3 + 11 = 14. Two parameters go
            /// to 11. This guard is what makes the GetParameters()[0] and [1] indexing in the later
            /// steps safe.
            /// </summary>
            private static bool CheckParameterCountStep(ref int state, ref int step, ref int phase, ref object objectValue, MethodInfo methodInfo)
            {
                int num700;
                if (methodInfo.GetParameters().Length != 2)
                {
                    num700 = 1;
                }
                else
                {
                    num700 = 0;
                }
                int next = num700 * 3 + 11;

                state = next;
                return default;
            }
            private static PyRuntimeInfo SelectRuntime(ref int state, ref int step, ref int phase, RuntimeCandidate<PyRuntimeInfo, Version> tuple)
            {
                PyRuntimeInfo runtime = tuple.Runtime;
                step = 0;
                return runtime;
            }
            private static bool IsNotBlankKey(ref int state, ref int step, ref int phase, string key)
            {
                bool result = !string.IsNullOrWhiteSpace(key);
                step = 0;
                return result;
            }
            /// <summary>
            /// A generic second parameter goes to 13. Any other type goes to 14. The list check at
            /// 13 needs a generic type, so this check has to come before it.
            /// </summary>
            private static bool CheckGenericSecondParameterStep(ref int state, ref int step, ref int phase, ref object objectValue, MethodInfo methodInfo)
            {
                int num7;
                if (methodInfo.GetParameters()[1].ParameterType.IsGenericType)
                {
                    num7 = 0;
                }
                else
                {
                    num7 = 1;
                }
                int next = num7 * 1 + 13;

                state = next;
                return default;
            }
        }
#endif
        private sealed partial class DeferredInvocation
        {
            private static void InvokeStep(ref int state, ref int step, ref int phase, DeferredInvocation deferredInvocation)
            {
                deferredInvocation.RuntimeFieldInfoStubSetAsNULL.BinaryTrackInfoNeverExpires(deferredInvocation.setNegativeSignEnableCount);
                step = 0;
            }
            static DeferredInvocation() => EnumEqualityComparerParallelFork();
        }
        private sealed partial class RuntimeMatcher
        {
            /// <summary>
            /// When the executable paths match, the next state is 2. Otherwise it is 1 * 1 + 2 = 3.
            /// </summary>
            private static bool CheckSameExeStep(ref int state, ref int step, ref int phase, RuntimeMatcher matcher, PyRuntimeInfo runtime)
            {
                int num7;
                if (CodeIDEPythonComponent.PathsEqual(matcher.PermissionSetTripleoutIndex.PythonExe, runtime.PythonExe))
                {
                    num7 = 0;
                }
                else
                {
                    num7 = 1;
                }
                int num8 = num7 * 1 + 2;

                state = num8;
                return default;
            }
            private static bool RejectPair(ref int state, ref int step, ref int phase, RuntimeCandidate<PyRuntimeInfo, Version> tuple, RuntimeMatcher matcher)
            {
                bool result = false;
                step = 0;
                return result;
            }
            private static bool IsNewerVersion(ref int state, ref int step, ref int phase, RuntimeCandidate<PyRuntimeInfo, Version> tuple, RuntimeMatcher matcher)
            {
                // Version.CompareTo(null) returns a positive value, so any parsed version counts
                // as newer than a missing reference. The tuple's own Version must be non-null
                // here, which CheckVersionPresentStep has to establish first.
                bool result = tuple.Version.CompareTo(matcher.PtrToStringBSTRArrayListDebugView) > 0;
                step = 0;
                return result;
            }
            /// <summary>
            /// Pairs whose version failed to parse go to state 7. Parsed versions go to 6, which
            /// leads on to the comparison.
            /// </summary>
            private static bool CheckVersionPresentStep(ref int state, ref int step, ref int phase, RuntimeCandidate<PyRuntimeInfo, Version> tuple, RuntimeMatcher matcher)
            {
                int num7;
                if (tuple.Version != null)
                {
                    num7 = 0;
                }
                else
                {
                    num7 = 1;
                }
                int num8 = num7 * 1 + 6;

                state = num8;
                return default;
            }
            private static bool RejectRuntime(ref int state, ref int step, ref int phase, RuntimeMatcher matcher, PyRuntimeInfo runtime)
            {
                bool result = false;
                step = 0;
                return result;
            }
            private static bool HasSameVersion(ref int state, ref int step, ref int phase, RuntimeMatcher matcher, PyRuntimeInfo runtime)
            {
                // The version match ignores case and compares the raw strings. So "3.11" and
                // "3.11.0" do not count as equal.
                bool result = string.Equals(matcher.PermissionSetTripleoutIndex.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                step = 0;
                return result;
            }
            private static bool MatchesVersion(ref int state, ref int step, ref int phase, RuntimeMatcher matcher, PyRuntimeInfo runtime)
            {
                bool result = string.Equals(matcher.PermissionSetTripleoutIndex.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                step = 0;
                return result;
            }
            static RuntimeMatcher() => BadHashMethodBuilder();
        }
    }
}
