#region namespaces

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.Json;
using NuGet.Versioning;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;

#endregion

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Nested classes

        private sealed partial class DefinitionIsAsync : GHVScodeCSComponentAttribute
        {
            private static void getAllowUnassignedRecent(ref int branch, ref int exit, ref int reserved, System.Exception error, DefinitionIsAsync owner, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel) {
                // Puts the extended rectangle back as Bounds.
                owner.Bounds = owner.RequireDashesAllocateDataSlot;
                exit = 8;
            }

            private static void ReadBytesopBitwiseOr(ref int branch, ref int exit, ref int reserved, DefinitionIsAsync owner) {
                owner.Layout();
                // Take the snapshot after Layout(), so the saved rectangle is the freshly computed
                // one and not the extended one from an earlier pass.
                owner.VoidTaskResultDefaultKeySet = owner.Bounds;
                // Grows the layout by a fixed amount at the bottom only. Left, top and right stay
                // as Layout() left them. The unextended rectangle is kept in
                // VoidTaskResultDefaultKeySet so it can be restored later.
                owner.RequireDashesAllocateDataSlot = System.Drawing.RectangleF.FromLTRB(owner.VoidTaskResultDefaultKeySet.Left, owner.VoidTaskResultDefaultKeySet.Top, owner.VoidTaskResultDefaultKeySet.Right, owner.VoidTaskResultDefaultKeySet.Bottom + SeparatorTokenMaskICriticalNotifyCompletion);
                owner.Bounds = owner.RequireDashesAllocateDataSlot;
                exit = 0;
            }

            private static void IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGSNoCurrentDateDefault(ref int branch, ref int exit, ref int reserved, System.Exception error, DefinitionIsAsync owner, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel) {
                exit = 0;
            }

            private static void ExplicitgetAsUint(ref int branch, ref int exit, ref int reserved, System.Exception error, DefinitionIsAsync owner, Grasshopper.GUI.Canvas.GH_Canvas canvas, System.Drawing.Graphics graphics, Grasshopper.GUI.Canvas.GH_CanvasChannel channel) {
                // Puts back the rectangle saved before the bottom extension.
                owner.Bounds = owner.VoidTaskResultDefaultKeySet;
                branch = 3;
            }

            static DefinitionIsAsync() => setFormatterAlgorithmTokenizerStream();
        }

        // Security: this copy's PyRuntimeInfo part repeats the kept one (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so
        // it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            private static string JaggedOffsetNotifyEventCallback(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.ConsistencySetData;
                exit = 0;
                return value;
            }

            private static void FileDialogPermissionAccesssetControlPrincipal(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.HexFormatCheckValueReadPermission = value;
                exit = 0;
            }

            private static bool getIsSetBegin(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                bool value = info.PrincipalPermissionAttributeRandom;
                exit = 0;
                return value;
            }

            private static string UninstalledGetData(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.ReleaseThreadCacheLoader;
                exit = 0;
                return value;
            }

            private static void getIsPrimitivegetRegisteredHandlers(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.IsExplicitLayoutgetAuditFlags = value;
                exit = 0;
            }

            private static void getIsGlobalTypeDefTokenEventDescriptor(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.NotSpecifiedUCOMIRunningObjectTable = value;
                exit = 0;
            }

            private static void SynchronizedClientContextSinkClientReceive(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.InlineIMvidValueSize = value;
                exit = 0;
            }

            private static string TryDequeueIsNotPublic(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.setUnmanagedCodeManifestBuilder;
                exit = 0;
                return value;
            }

            private static string GenericMethodNameNotFound(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.TimeSpanStylesXmlSyntaxException;
                exit = 0;
                return value;
            }

            private static void AsAnyMarshalerGetEtwSession(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.ReleaseThreadCacheLoader = value;
                exit = 0;
            }

            private static string CMSSCHEMAVERSIONAccessAllowedCallback(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.NotSpecifiedUCOMIRunningObjectTable;
                exit = 0;
                return value;
            }

            private static void ContractPublicPropertyNameAttributeSuppressChangeType(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.HashElementTransformDataMisalignedException = value;
                exit = 0;
            }

            private static void MCPlusPlusHandleToInfo(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.TimeSpanStylesXmlSyntaxException = value;
                exit = 0;
            }

            private static void InvalidCastExceptionTypeLibFuncFlags(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.setUnmanagedCodeManifestBuilder = value;
                exit = 0;
            }

            private static void CleanUpNativeDataProcessingConcurrentTasks(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, string value) {
                info.ConsistencySetData = value;
                exit = 0;
            }

            private static void opMultiplyCAPTCASearcher(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info, bool value) {
                info.PrincipalPermissionAttributeRandom = value;
                exit = 0;
            }

            private static string CMSASSEMBLYREFERENCEFLAGVISIBLEAssemblyReferenceSection(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.HashElementTransformDataMisalignedException;
                exit = 0;
                return value;
            }

            private static string CountdownEventFailedAssemblyInfo(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.HexFormatCheckValueReadPermission;
                exit = 0;
                return value;
            }

            private static string AppDomainManagerAssemblysetJustification(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.IsExplicitLayoutgetAuditFlags;
                exit = 0;
                return value;
            }

            private static string getOwnerAllowWhiteSpaces(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo info) {
                string value = info.InlineIMvidValueSize;
                exit = 0;
                return value;
            }

            static PyRuntimeInfo() => getPositiveSignCreateInstanceAndUnwrap();
        }
#endif

        private sealed partial class HasSecuritygetIsNull
        {
            private static void getDateStartgetIsCallback(ref int branch, ref int exit, ref int reserved, HasSecuritygetIsNull item, string value) {
                item.ComUnregisterFunctionAttributeGetSourceRange = value;
                exit = 0;
            }

            private static string TodayGetVersion(ref int branch, ref int exit, ref int reserved, HasSecuritygetIsNull item) {
                string value = item.ComUnregisterFunctionAttributeGetSourceRange;
                exit = 0;
                return value;
            }

            private static string MatchAllVersionsgetPlatform(ref int branch, ref int exit, ref int reserved, HasSecuritygetIsNull item) {
                string value = item.LocalFindAndPopMethodCacheFlags;
                exit = 0;
                return value;
            }

            private static void getClassNamePublicKeyAlgorithm(ref int branch, ref int exit, ref int reserved, HasSecuritygetIsNull item, string value) {
                item.LocalFindAndPopMethodCacheFlags = value;
                exit = 0;
            }

            static HasSecuritygetIsNull() => cAlternateFileNameeFixedBuffergetDisallowPublisherPolicy();
        }

        private sealed partial class BeginGetRequestStreamVTBOOL
        {
            private static PyRuntimeInfo IMPLTYPEFLAGSgetDriveType(ref int branch, ref int exit, ref int reserved, BeginGetRequestStreamVTBOOL item) {
                // Returns the stored runtime as is. It may be null if none was assigned.
                PyRuntimeInfo runtime = item.setIdentityObjectResWriterData;
                exit = 0;
                return runtime;
            }

            private static System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> AllowEventSourceOverrideDigestMethod(ref int branch, ref int exit, ref int reserved, BeginGetRequestStreamVTBOOL item) {
                // The message pairs a Grasshopper severity level with its text.
                System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> message = item.SeedBeginEndAwaitableAdapter;
                exit = 0;
                return message;
            }

            static BeginGetRequestStreamVTBOOL() => getPercentNegativePatterngetVolumeLabel();
        }

        [Serializable]
        private sealed partial class OemCommaEndEntity
        {
            private static string ReflectionPermissionAttributeArgumentOutOfRangeSmallCapacity(ref int branch, ref int exit, ref int reserved, string line) {
                // Removes only trailing carriage returns. This lets text split on '\n' from CRLF
                // files lose the leftover '\r', while keeping trailing spaces and tabs.
                string trimmed = line.TrimEnd(new char[] { '\r' });
                exit = 0;
                return trimmed;
            }

            private static PyRuntimeInfo TransitionTimeCustomAttributeTypedArgument(ref int branch, ref int exit, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> pair) {
                // Returns the runtime half of the runtime/version pair.
                PyRuntimeInfo runtime = pair.Runtime;
                exit = 0;
                return runtime;
            }

            private static string getDisallowPublisherPolicyGetLifetimeService(ref int branch, ref int exit, ref int reserved, string text) {
                string result = text;
                exit = 0;
                return result;
            }

            private static string FileEntryFieldIdFHidden(ref int branch, ref int exit, ref int reserved, string text) {
                string result = text;
                exit = 0;
                return result;
            }

            private static bool GetCurrentMethodImportAsItanium(ref int branch, ref int exit, ref int reserved, ref object scratch, System.Reflection.MethodInfo method) {
                bool result = false;
                exit = 0;
                return result;
            }

            private static void getElementTypeType(ref int branch, ref int exit, ref int reserved) {
                // Replaces the shared instance with a new one each time this runs.
                MaximumAllowedXmlTypeName = new OemCommaEndEntity();
                exit = 2;
            }

            private static string ApplicationNameINVOCATIONFLAGSSPECIALFIELD(ref int branch, ref int exit, ref int reserved, string text) {
                string result = text;
                exit = 0;
                return result;
            }

            private static Version getExcludethis(ref int branch, ref int exit, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> pair) {
                // May be null when the runtime's version string did not parse.
                System.Version version = pair.Version;
                exit = 0;
                return version;
            }

            private static bool StelemRefSystemAuditCallbackObject(ref int branch, ref int exit, ref int reserved, ref object scratch, System.Reflection.MethodInfo method) {
                // Same [0] rule: throws on a method with no parameters.
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                exit = 0;
                return result;
            }

            private static bool StartBuiltinSystemOperatorsSid(ref int branch, ref int exit, ref int reserved, string text) {
                // Whitespace-only text counts as empty, and so does null, so blank lines are
                // dropped.
                bool result = !string.IsNullOrWhiteSpace(text);
                exit = 0;
                return result;
            }

            private static bool EBCDICCodePagesetCancellationToken(ref int branch, ref int exit, ref int reserved, ref object scratch, System.Reflection.MethodInfo method) {
                // Jump target depends on the parameter count. With exactly 2 parameters it is ((1
                // - 1) * -1 * 3) + 9 = 9. With any other count it is ((0 - 1) * -1 * 3) + 9 = 12.
                int target = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 9;
                branch = target;
                bool result = default;
                return result;
            }

            private static bool TaskWaitBehaviorIsNullOrWhiteSpace(ref int branch, ref int exit, ref int reserved, ParamInfo parameter) {
                // True for output parameters. VTNULLGetMember returns the exact complement, so
                // together they split parameters into two disjoint groups.
                bool result = parameter.IsOutput;
                exit = 0;
                return result;
            }

            private static string InvalidTimeZoneExceptionSaturday(ref int branch, ref int exit, ref int reserved, string text) {
                // Trims whitespace at both ends, unlike the line trim that removes only '\r'.
                string trimmed = text.Trim();
                exit = 0;
                return trimmed;
            }

            private static bool DESCUNIONSECURITYLOGONSESSIONDATA(ref int branch, ref int exit, ref int reserved, ref object scratch, string line) {
                string text = line;
                // The one-character prefix is built into a fresh array on each call, and scratch
                // then holds that same array.
                char[] prefix = new char[1];
                object boxed = prefix;
                scratch = boxed;
                ((char[])scratch)[0] = unchecked((char)(67u ^ 0x60));
                // Checks only the very first character. An indented line whose first non-blank
                // character is the prefix still returns true. The string overload of StartsWith is
                // culture-sensitive.
                bool result = !text.StartsWith(new string(prefix));
                exit = 0;
                return result;
            }

            private static bool IsLowSurrogateCreatePermissionSet(ref int branch, ref int exit, ref int reserved, ref object scratch, System.Reflection.MethodInfo method) {
                int choice;
                // Indexing [0] throws IndexOutOfRangeException for a parameterless method, so this
                // must only see methods already known to take parameters.
                if (method.GetParameters()[0].ParameterType == typeof(int))
                    choice = 0;
                else {
                    choice = 1;
                }
                // An int first parameter gives 0 * 2 + 10 = 10. Any other type gives 1 * 2 + 10 =
                // 12.
                int target = choice * 2 + 10;
                branch = target;
                bool result = default;
                return result;
            }

            private static bool CModReqdEventFieldTags(ref int branch, ref int exit, ref int reserved, ref object scratch, System.Reflection.MethodInfo method) {
                bool result = false;
                exit = 0;
                return result;
            }

            private static bool DISPPARAMSgetInnerExceptions(ref int branch, ref int exit, ref int reserved, ref object scratch, System.Reflection.MethodInfo method) {
                int choice;
                if (method.GetParameters()[1].ParameterType.IsGenericType)
                    choice = 0;
                else {
                    choice = 1;
                }
                // A generic second parameter gives 11. A non-generic one gives 12.
                int target = choice * 1 + 11;
                branch = target;
                bool result = default;
                return result;
            }

            private static string ThreadStartISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICS(ref int branch, ref int exit, ref int reserved, string text) {
                string result = text;
                exit = 0;
                return result;
            }

            private static bool CategoryMembershipDataEntryOrdinal(ref int branch, ref int exit, ref int reserved, ref object scratch, System.Reflection.MethodInfo method) {
                // GetGenericTypeDefinition throws InvalidOperationException for a non-generic
                // type. This check is only sound after the IsGenericType test on the same
                // parameter has passed.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);
                exit = 0;
                return result;
            }

            private static bool EndNoGCRegiongetNumberDecimalSeparator(ref int branch, ref int exit, ref int reserved, ref object scratch, System.Reflection.MethodInfo method) {
                int choice;
                if (method.IsGenericMethodDefinition)
                    choice = 0;
                else {
                    choice = 1;
                }
                // A generic method definition gives 8. Anything else gives 12.
                int target = choice * 4 + 8;
                branch = target;
                bool result = default;
                return result;
            }

            private static string GetRegisteredActivatedServiceTypesEnclosingMark(ref int branch, ref int exit, ref int reserved, string text) {
                string result = text;
                exit = 0;
                return result;
            }

            private static string InstallDeploymentSyncTextWriter(ref int branch, ref int exit, ref int reserved, string text) {
                string result = text;
                exit = 0;
                return result;
            }

            private static bool CharArrayValueSize(ref int branch, ref int exit, ref int reserved, string text) {
                // Same blank rule: null, empty or whitespace-only returns false.
                bool result = !string.IsNullOrWhiteSpace(text);
                exit = 0;
                return result;
            }

            private static RuntimeCandidate<PyRuntimeInfo, Version> GetDllEntryValueCollection(ref int branch, ref int exit, ref int reserved, ref System.Version parsed, PyRuntimeInfo runtime) {
                // A version string that System.Version cannot parse gives a null Version instead
                // of an exception. Examples are an empty string or a suffix like "3.11.0rc1". The
                // runtime is still kept in the pair, and later steps must handle the null.
                RuntimeCandidate<PyRuntimeInfo, Version> pair = new RuntimeCandidate<PyRuntimeInfo, Version>(runtime, System.Version.TryParse(runtime.PythonVersion, out parsed) ? parsed : null);
                exit = 0;
                return pair;
            }

            private static bool VTNULLGetMember(ref int branch, ref int exit, ref int reserved, ParamInfo parameter) {
                // Negation of IsOutput. Every parameter falls into exactly one of the two groups.
                bool result = !parameter.IsOutput;
                exit = 0;
                return result;
            }

            private static string ReflectionTypeLoadExceptionObjectType(ref int branch, ref int exit, ref int reserved, PyRuntimeInfo runtime) {
                // Returns the raw version string, not the parsed Version.
                string version = runtime.PythonVersion;
                exit = 0;
                return version;
            }
        }

        private sealed partial class AuditRuleTypeNotSpecified
        {
            private static void GetLeapMonthFileGroup(ref int branch, ref int exit, ref int reserved, AuditRuleTypeNotSpecified closure) {
                // Passes the captured value to the captured target. Both come from the closure, so
                // they hold whatever was stored when the closure was built.
                closure.ActivityIdNeverCloseOverNull.UnwrapPromiseDangerousRelease(closure.IReferenceIdentityAdministrator);
                exit = 0;
            }

            static AuditRuleTypeNotSpecified() => depHndCMSASSEMBLYREFERENCEFLAGFOLLOW();
        }

        private sealed partial class setCreatesetOffsetLow
        {
            private static bool GetPointServerObjectTerminatorSink(ref int branch, ref int exit, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> pair, setCreatesetOffsetLow closure) {
                int choice;
                if (pair.Version != null)
                    choice = 0;
                else {
                    choice = 1;
                }
                // A pair with a parsed version goes to 6. A pair whose version failed to parse
                // goes to 7.
                int target = choice * 1 + 6;
                branch = target;
                bool result = default;
                return result;
            }

            private static bool RootgetTargetScheduler(ref int branch, ref int exit, ref int reserved, setCreatesetOffsetLow closure, PyRuntimeInfo runtime) {
                // Ordinal, case-insensitive comparison. Two null versions compare equal, and null
                // against a non-null string compares unequal.
                bool result = string.Equals(closure.TokenLinkedTokenCreateFromUrl.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                exit = 0;
                return result;
            }

            private static bool ReadAllLinesOSDescription(ref int branch, ref int exit, ref int reserved, setCreatesetOffsetLow closure, PyRuntimeInfo runtime) {
                // Same match rule as the version check above, kept separately for a second query
                // path.
                bool result = string.Equals(closure.TokenLinkedTokenCreateFromUrl.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                exit = 0;
                return result;
            }

            private static bool getInputBlockSizeCallConvThiscall(ref int branch, ref int exit, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> pair, setCreatesetOffsetLow closure) {
                bool result = false;
                exit = 0;
                return result;
            }

            private static bool DefaultBinderRuntimeMethodHandleInternal(ref int branch, ref int exit, ref int reserved, setCreatesetOffsetLow closure, PyRuntimeInfo runtime) {
                bool result = false;
                exit = 0;
                return result;
            }

            private static bool GetEnumValuesRequiresStringComparison(ref int branch, ref int exit, ref int reserved, setCreatesetOffsetLow closure, PyRuntimeInfo runtime) {
                int choice;
                if (CodeIDEPythonComponent.PathsEqual(closure.TokenLinkedTokenCreateFromUrl.PythonExe, runtime.PythonExe))
                    choice = 0;
                else {
                    choice = 1;
                }
                // A matching executable path gives 2. Otherwise it gives 3.
                int target = choice * 1 + 2;
                branch = target;
                bool result = default;
                return result;
            }

            private static bool AllocateNativeOverlappedParseNumbers(ref int branch, ref int exit, ref int reserved, RuntimeCandidate<PyRuntimeInfo, Version> pair, setCreatesetOffsetLow closure) {
                // Strictly greater, so a later runtime with an equal version never replaces the
                // one already chosen. The first of equals wins. pair.Version must be non-null
                // here, or CompareTo throws NullReferenceException. This is why the null test
                // comes first.
                bool result = pair.Version.CompareTo(closure.getIsClosedPreviousValue) > 0;
                exit = 0;
                return result;
            }

            static setCreatesetOffsetLow() => InvariantCultureIgnoreCasegetHeaders();
        }

        #endregion
    }
}
