namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            static PyRuntimeInfo() => getArgumentCountRandomizedStringEqualityComparer();

            private static void SetFirstSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e) {
                d.SizeReclaimationLimitRequestingAssembly = e;
                b = 0;
            }
            private static string GetSecondSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.APPXFLAGSAPPXDESIGNMODEVisibilityMask;
                b = 0;
                return output;
            }
            private static void SetThirdSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e) {
                d.TargetMethodsTransformMetadata = e;
                b = 0;
            }
            private static void SetFourthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e) {
                d.errGetLogicalDrives = e;
                b = 0;
            }
            private static void SetFifthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e) {
                d.getLongTimePatternGetTypeToken = e;
                b = 0;
            }
            private static void SetSixthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e) {
                d.RenewFileSecurityStateAccess = e;
                b = 0;
            }
            private static string GetFifthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.getLongTimePatternGetTypeToken;
                b = 0;
                return output;
            }
            private static string GetFourthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.errGetLogicalDrives;
                b = 0;
                return output;
            }
            private static string GetSixthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.RenewFileSecurityStateAccess;
                b = 0;
                return output;
            }
            private static string GetFirstSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.SizeReclaimationLimitRequestingAssembly;
                b = 0;
                return output;
            }
            private static void SetSeventhSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e) {
                d.FileStatusFlagsNtlmAuthenticationSid = e;
                b = 0;
            }
            private static void SetFlag(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, bool e) {
                d.RegistryHiveTimerHolder = e;
                b = 0;
            }
            private static string GetEighthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.TaskCompletionSourceIdentityNotMappedException;
                b = 0;
                return output;
            }
            private static string GetNinthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.GetDeclaredEventsetCalendarWeekRule;
                b = 0;
                return output;
            }
            private static void SetEighthSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e) {
                d.TaskCompletionSourceIdentityNotMappedException = e;
                b = 0;
            }
            private static void SetSecondSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e) {
                d.APPXFLAGSAPPXDESIGNMODEVisibilityMask = e;
                b = 0;
            }
            private static string GetSeventhSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.FileStatusFlagsNtlmAuthenticationSid;
                b = 0;
                return output;
            }
            private static string GetThirdSetting(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.TargetMethodsTransformMetadata;
                b = 0;
                return output;
            }
        }
#endif

        private sealed partial class getCreateICustomAttributeProvider {
            static getCreateICustomAttributeProvider() => GetSafeWaitHandleITaskCompletionAction();

            private static string GetFirstText(ref int a, ref int b, ref int c, CodeIDEPythonComponent.getCreateICustomAttributeProvider d) {
                var output = d.InterfaceHashElementXml;
                b = 0;
                return output;
            }
            private static string GetSecondText(ref int a, ref int b, ref int c, CodeIDEPythonComponent.getCreateICustomAttributeProvider d) {
                var output = d.NoGCRegiongetInvariantInfo;
                b = 0;
                return output;
            }
            private static void SetSecondText(ref int a, ref int b, ref int c, CodeIDEPythonComponent.getCreateICustomAttributeProvider d, string e) {
                d.NoGCRegiongetInvariantInfo = e;
                b = 0;
            }
            private static void SetFirstText(ref int a, ref int b, ref int c, CodeIDEPythonComponent.getCreateICustomAttributeProvider d, string e) {
                d.InterfaceHashElementXml = e;
                b = 0;
            }
        }

        private sealed partial class DefineByValArrayIsTerminating {
            static DefineByValArrayIsTerminating() => getUrlValueGetUInt();

            private static CodeIDEPythonComponent.PyRuntimeInfo GetRuntime(ref int a, ref int b, ref int c, CodeIDEPythonComponent.DefineByValArrayIsTerminating d) {
                var output = d.IsLiteralFileStream;
                b = 0;
                return output;
            }

            private static System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> GetMessage(ref int a, ref int b, ref int c, CodeIDEPythonComponent.DefineByValArrayIsTerminating d) {
                var output = d.ObjectDisposedExceptionImportant;
                b = 0;
                return output;
            }
        }

        [System.Serializable]
        private sealed partial class WindowClassEntryMemberAccess {
            private static CodeIDEPythonComponent.PyRuntimeInfo GetRuntime(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d) {
                CodeIDEPythonComponent.PyRuntimeInfo output = d.Runtime;
                b = 0;
                return output;
            }

            private static bool HasText(ref int a, ref int b, ref int c, string d) {
                var output = !string.IsNullOrWhiteSpace(d);
                b = 0;
                return output;
            }

            private static bool IsFirstParameterInt(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e) {
                var output = (e.GetParameters()[0].ParameterType == typeof(int));
                b = 0;
                return output;
            }

            private static string PassTextFirst(ref int a, ref int b, ref int c, string d) {
                var output = d;
                b = 0;
                return output;
            }

            private static string PassTextSecond(ref int a, ref int b, ref int c, string d) {
                var output = d;
                b = 0;
                return output;
            }

            private static string PassTextThird(ref int a, ref int b, ref int c, string d) {
                var output = d;
                b = 0;
                return output;
            }
            private static void CreateInstance(ref int a, ref int b, ref int c) {
                AssemblyPathLockINVOCATIONFLAGSNEEDSECURITY = new CodeIDEPythonComponent.WindowClassEntryMemberAccess();
                b = 2;
            }

            private static bool IsInputParameter(ref int a, ref int b, ref int c, ParamInfo d) {
                var output = !d.IsOutput;
                b = 0;
                return output;
            }

            private static RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> PairWithVersion(ref int a, ref int b, ref int c, ref System.Version d, CodeIDEPythonComponent.PyRuntimeInfo e) {
                var output = new RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version>(e, (System.Version.TryParse(e.PythonVersion, out d)) ? d : null!);
                b = 0;
                return output;
            }

            private static string TrimText(ref int a, ref int b, ref int c, string d) {
                var output = d.Trim();
                b = 0;
                return output;
            }

            private static bool CheckFirstParameterInt(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e) {
                int output_1;
                if (e.GetParameters()[0].ParameterType == typeof(int)) output_1 = 0; else {
                    output_1 = 1;
                }
                int output_2 = (output_1 * 2) + 10;
                a = output_2;
                bool output = default;
                return output;
            }

            private static bool IsOutputParameter(ref int a, ref int b, ref int c, ParamInfo d) {
                var output = d.IsOutput;
                b = 0;
                return output;
            }

            private static string TrimCarriageReturn(ref int a, ref int b, ref int c, string d) {
                var output = d.TrimEnd('\r');
                b = 0;
                return output;
            }

            private static bool RejectMethodFirst(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e) {
                var output = false;
                b = 0;
                return output;
            }

            private static string PassTextFourth(ref int a, ref int b, ref int c, string d) {
                var output = d;
                b = 0;
                return output;
            }

            private static bool HasTextSecond(ref int a, ref int b, ref int c, string d) {
                var output = !string.IsNullOrWhiteSpace(d);
                b = 0;
                return output;
            }
            private static bool CheckParameterCount(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e) {
                int output_1 = (((((((e.GetParameters().Length == 2) ? 1 : 0) + -1) * -1) * 3) + 9));
                a = output_1;
                bool output = default;
                return output;
            }

            private static bool CheckGenericDefinition(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e) {
                int output_1;
                if (e.IsGenericMethodDefinition) output_1 = 0; else {
                    output_1 = 1;
                }
                int output_2 = (output_1 * 4) + 8;
                a = output_2;
                bool output = default;
                return output;
            }

            private static System.Version GetVersion(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d) {
                var output = d.Version;
                b = 0;
                return output;
            }

            private static string PassTextFifth(ref int a, ref int b, ref int c, string d) {
                var output = d;
                b = 0;
                return output;
            }

            private static bool CheckSecondParameterGeneric(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e) {
                int output_1;
                if (e.GetParameters()[1].ParameterType.IsGenericType) output_1 = 0; else {
                    output_1 = 1;
                }
                int output_2 = (output_1 * 1) + 11;
                a = output_2;
                bool output = default;
                return output;
            }

            private static string PassTextSixth(ref int a, ref int b, ref int c, string d) {
                var output = d;
                b = 0;
                return output;
            }

            private static string GetPythonVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d) {
                var output = d.PythonVersion;
                b = 0;
                return output;
            }

            private static bool RejectMethodSecond(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e) {
                var output = false;
                b = 0;
                return output;
            }
            private static bool IsSecondParameterList(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e) {
                var output = e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);
                b = 0;
                return output;
            }
        }

        private sealed partial class AssignDelegateEscapedCodeBase {
            static AssignDelegateEscapedCodeBase() => setPrivateBinPathProbeProviderName();

            private static void ApplyValue(ref int a, ref int b, ref int c, CodeIDEPythonComponent.AssignDelegateEscapedCodeBase d) {
                d.AsyncRenewalgetReferenceIdentity.getIsMarshalByRefDictionaryEnumeratorByKeys(d.SuspendRequestedgetIsString);
                b = 0;
            }
        }

        private sealed partial class OrderablePartitionergetPermissionSetName {
            static OrderablePartitionergetPermissionSetName() => AddOnLogSwitchLevelCollectionCount();

            private static bool RejectPair(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d, CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName e) {
                var output = false;
                b = 0;
                return output;
            }

            private static bool RejectRuntime(ref int a, ref int b, ref int c, CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName d, CodeIDEPythonComponent.PyRuntimeInfo e) {
                var output = false;
                b = 0;
                return output;
            }

            private static bool CheckSameExecutable(ref int a, ref int b, ref int c, CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName d, CodeIDEPythonComponent.PyRuntimeInfo e) {
                int output_1;
                if (CodeIDEPythonComponent.PathsEqual(d.IsinstBge.PythonExe, e.PythonExe)) output_1 = 0; else {
                    output_1 = 1;
                }
                int output_2 = (output_1 * 1) + 2;
                a = output_2;
                bool output = default;
                return output;
            }

            private static bool IsNewerVersion(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d, CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName e) {
                var output = d.Version.CompareTo(e.getAllowOnlyFipsAlgorithmsCMSHASHTRANSFORMMANIFESTINVARIANT) > 0;
                b = 0;
                return output;
            }

            private static bool CheckHasVersion(ref int a, ref int b, ref int c, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, System.Version> d, CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName e) {
                int output_1;
                if (d.Version != null) output_1 = 0; else {
                    output_1 = 1;
                }
                int output_2 = (output_1 * 1) + 6;
                a = output_2;
                bool output = default;
                return output;
            }

            private static bool IsSamePythonVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName d, CodeIDEPythonComponent.PyRuntimeInfo e) {
                var output = string.Equals(d.IsinstBge.PythonVersion, e.PythonVersion, System.StringComparison.OrdinalIgnoreCase);
                b = 0;
                return output;
            }

            private static bool IsSamePythonVersionSecond(ref int a, ref int b, ref int c, CodeIDEPythonComponent.OrderablePartitionergetPermissionSetName d, CodeIDEPythonComponent.PyRuntimeInfo e) {
                var output = string.Equals(d.IsinstBge.PythonVersion, e.PythonVersion, System.StringComparison.OrdinalIgnoreCase);
                b = 0;
                return output;
            }
        }
    }
}
