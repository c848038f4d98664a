using Grasshopper.Kernel;
using Rhino;
using System;
using System.Collections.Generic;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            private static void HasIdTaskScheduler(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.AllInternalsVisibleCanReuseTransform = value;
                flag = 0;
            }

            private static void BrtrueWaitDelegate(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.PyRuntimeInfo runtime, string value)
            {
                runtime.CallConvWinapiResourceConsumptionAttribute = value;
                flag = 0;
            }

            private static string CMSSECTIONIDEVENTMAPSECTIONgetSize(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string result = runtime.AsDategetFriendlyName;
                flag = 0;
                return result;
            }

            private static string AllocCoTaskMemgetTryLength(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string result = runtime.getParametersSEPLocalTimeMark;
                flag = 0;
                return result;
            }

            static PyRuntimeInfo()
            {
                // Runs once before the first use of the type, so the setup it performs is in place
                // before any member is accessed.
                CMSCOMSERVERFLAGISCLRCLASSSecurityLogonType();
            }
        }
#endif

        private sealed partial class UnmanagedTypeCODEBASEURL
        {
            private static void HideSchedulergetDirectorySection(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.UnmanagedTypeCODEBASEURL owner, string value)
            {
                owner.DescriptionMetadataEntryTreatAsSafe = value;
                flag = 0;
            }

            private static string UCOMIPersistFileParameters(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.UnmanagedTypeCODEBASEURL owner)
            {
                string result = owner.DescriptionMetadataEntryTreatAsSafe;
                // Like the matching setter and the other getters, this getter sets flag to 0.
                flag = 0;
                return result;
            }

            private static string IndexLoose(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.UnmanagedTypeCODEBASEURL owner)
            {
                string result = owner.setItemgetAsInt;
                flag = 0;
                return result;
            }

            private static void BuildNumberConstructorName(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.UnmanagedTypeCODEBASEURL owner, string value)
            {
                owner.setItemgetAsInt = value;
                flag = 0;
            }

            static UnmanagedTypeCODEBASEURL()
            {
                // Runs once, on first use of the type, before any accessor here.
                IDLFLAGFRETVALSchedulerPair();
            }
        }

        private sealed partial class AppDomainEvidenceFactorysetCurrencyDecimalSeparator
        {
            private static Tuple<GH_RuntimeMessageLevel, string> IEntryPointEntryCreateActContextParametersSourceDefinitionAppid(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.AppDomainEvidenceFactorysetCurrencyDecimalSeparator owner)
            {
                // Returns the stored message level and text pair as is, with no copy.
                Tuple<GH_RuntimeMessageLevel, string> result = owner.ManagedThreadIdReAllocCoTaskMem;
                flag = 0;
                return result;
            }

            private static CodeIDEPythonComponent.PyRuntimeInfo getPercentGroupSeparatorLeftToRightIsolate(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.AppDomainEvidenceFactorysetCurrencyDecimalSeparator owner)
            {
                CodeIDEPythonComponent.PyRuntimeInfo result = owner.MetadataSectionCompatibleFrameworksDataCOREREMOTING;
                flag = 0;
                return result;
            }

            static AppDomainEvidenceFactorysetCurrencyDecimalSeparator()
            {
                // Runs once, on first use of the type.
                getIsNetFxTimeSpanLegacyFormatModeCreated();
            }
        }

        [Serializable]
        private sealed partial class ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat
        {
            private static bool StoreOperationPinDeploymentSurrogateHashtable(ref int nextState, ref int flag, ref int unused, ref object scratch, System.Reflection.MethodInfo method)
            {
                // This indexes the first parameter directly, so a method with no parameters throws
                // IndexOutOfRangeException. Run it only after the parameter count has been
                // checked.
                var result = method.GetParameters()[0].ParameterType == typeof(int);
                flag = 0;
                return result;
            }

            private static bool ClientWellKnownEntryGetEnumUnderlyingType(ref int nextState, ref int flag, ref int unused, ref object scratch, System.Reflection.MethodInfo method)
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
                // Parameter branch: a generic method definition gives num 0 and sets nextState to
                // 8; any other method gives num 1 and sets it to 12. The bool returned is only a
                // placeholder, so callers must read nextState.
                int num2 = num * 4 + 8;
                nextState = num2;
                return default(bool);
            }

            private static bool ExplicitThisWhite(ref int nextState, ref int flag, ref int unused, ref object scratch, System.Reflection.MethodInfo method)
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
                // A generic second parameter gives nextState 11 and a non-generic one gives 12.
                // This must run before the List<> comparison, because GetGenericTypeDefinition
                // throws on a non-generic type.
                int num2 = num * 1 + 11;
                nextState = num2;
                return default(bool);
            }

            private static string Erule(ref int nextState, ref int flag, ref int unused, string text)
            {
                string result = text;
                flag = 0;
                return result;
            }

            private static string getIsNestedAssemblyBrowserRefresh(ref int nextState, ref int flag, ref int unused, string text)
            {
                // Trim removes whitespace at both ends. A whitespace-only string becomes empty
                // rather than null.
                string result = text.Trim();
                flag = 0;
                return result;
            }

            private static bool ProcessorCountRemotingFieldCachedData(ref int nextState, ref int flag, ref int unused, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = false;
                flag = 0;
                return result;
            }

            private static bool EventCacheEntryMonthNameStyles(ref int nextState, ref int flag, ref int unused, ref object scratch, System.Reflection.MethodInfo method)
            {
                // The second parameter must be a generic type here, or GetGenericTypeDefinition
                // throws InvalidOperationException. This matches any List<T>, whatever T is.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                flag = 0;
                return result;
            }

            private static string ComVisibleAttributeHostResolvePolicy(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                string result = runtime.PythonVersion;
                flag = 0;
                return result;
            }

            private static RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, Version> ClauseGetObjectsForNativeVariants(ref int nextState, ref int flag, ref int unused, ref Version version, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // The pair always holds the runtime. The version is null when PythonVersion does
                // not parse: "3.11.4" parses, but "3.11.4rc1" or an empty string gives null. The
                // out variable is overwritten on every call.
                var result = new RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, Version>(runtime, Version.TryParse(runtime.PythonVersion, out version) ? version : null);
                flag = 0;
                return result;
            }

            private static string SizedReferenceFromCanceled(ref int nextState, ref int flag, ref int unused, string text)
            {
                string result = text;
                flag = 0;
                return result;
            }

            private static bool MutexAccessRulepAttributeV(ref int nextState, ref int flag, ref int unused, ref object scratch, System.Reflection.MethodInfo method)
            {
                // num is 0 when the method has exactly two parameters and -1 otherwise. This
                // guards the [1] lookups in the sibling checks.
                int num = ((method.GetParameters().Length == 2) ? 1 : 0) + -1;
                // Two parameters give 0 * -1 * 3 + 9 = 9. Any other count gives -1 * -1 * 3 + 9 =
                // 12. Both paths leave through nextState, and the return value is unused.
                int num2 = num * -1 * 3 + 9;
                nextState = num2;
                return default(bool);
            }

            private static string getGetUnmanagedTypeScheme(ref int nextState, ref int flag, ref int unused, string uri)
            {
                string result = uri;
                flag = 0;
                return result;
            }

            private static bool getConfiguredGuidEnsureByteCapacity(ref int nextState, ref int flag, ref int unused, ref object scratch, System.Reflection.MethodInfo method)
            {
                bool result = false;
                flag = 0;
                return result;
            }

            private static bool AssemblyNameFlagsGetPublicKey(ref int nextState, ref int flag, ref int unused, ParamInfo parameter)
            {
                // This returns true for output parameters. The sibling check further down returns
                // the negation, so together they split parameters into outputs and inputs.
                bool isOutput = parameter.IsOutput;
                flag = 0;
                return isOutput;
            }

            private static CodeIDEPythonComponent.PyRuntimeInfo getAccessRuleTypeCopyFile(ref int nextState, ref int flag, ref int unused, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, Version> entry)
            {
                // Returns the runtime half of the pair, without regard to whether the version
                // parsed.
                var result = entry.Runtime;
                flag = 0;
                return result;
            }

            private static string getGetUnmanagedTypeIteratorStateMachineAttribute(ref int nextState, ref int flag, ref int unused, string text)
            {
                string result = text;
                flag = 0;
                return result;
            }

            private static bool SetCallContextCMSFILEFLAGOPTIONAL(ref int nextState, ref int flag, ref int unused, ref object scratch, System.Reflection.MethodInfo method)
            {
                int num;
                if (method.GetParameters()[0].ParameterType == typeof(int))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                // A first parameter of type int gives nextState 10 and any other type gives 12.
                int num2 = num * 2 + 10;
                nextState = num2;
                return default(bool);
            }

            private static string ExtraInfoResourceManagerNeutralResourceAttributeMissing(ref int nextState, ref int flag, ref int unused, string text)
            {
                string result = text;
                flag = 0;
                return result;
            }

            private static Version WindowsUserClaimISoapXsd(ref int nextState, ref int flag, ref int unused, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, Version> entry)
            {
                // This may be null when the version string did not parse.
                Version version = entry.Version;
                flag = 0;
                return version;
            }

            private static void CultureNotFoundExceptionIsCOMObject(ref int nextState, ref int flag, ref int unused)
            {
                // This creates the single shared instance. Here flag is set to 1, while the plain
                // accessors set it to 0.
                SecurityRuleSetAllowReversePInvokeCallsAttribute = new ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat();
                flag = 1;
            }

            private static bool DynamicInvokegetRawDefaultValue(ref int nextState, ref int flag, ref int unused, string text)
            {
                // Null, empty and whitespace-only text all return false. This means a blank value
                // counts as absent rather than as an empty entry.
                bool result = !string.IsNullOrWhiteSpace(text);
                flag = 0;
                return result;
            }

            private static bool RemotingServicesRequireWaitNotification(ref int nextState, ref int flag, ref int unused, string text)
            {
                // This uses the same null/whitespace rule as the check above.
                bool result = !string.IsNullOrWhiteSpace(text);
                flag = 0;
                return result;
            }

            private static bool KoreanEraGetFileLineNumber(ref int nextState, ref int flag, ref int unused, ref object scratch, string line)
            {
                string text = line;
                char[] prefix = new char[1];
                scratch = prefix;
                prefix[0] = unchecked((char)(178u ^ 145u));
                // A null line throws here, because StartsWith is called on the text. The prefix
                // array is also left in scratch for the caller.
                bool result = !text.StartsWith(new string(prefix));
                flag = 0;
                return result;
            }

            private static string DebuggerVisualizerAttributesetUnmanagedCode(ref int nextState, ref int flag, ref int unused, string text)
            {
                // Only trailing carriage returns are removed. When text is split on '\n', a CRLF
                // line such as "x\r" becomes "x", while leading and inner whitespace is kept.
                string result = text.TrimEnd(new char[]
                {
                    '\r'
                });
                flag = 0;
                return result;
            }

            private static string IStackWalkFixupData(ref int nextState, ref int flag, ref int unused, string text)
            {
                string result = text;
                flag = 0;
                return result;
            }

            private static bool GenerateMaskNonUniqueAuthority(ref int nextState, ref int flag, ref int unused, ParamInfo parameter)
            {
                // This is the inverse of the IsOutput check above and selects input parameters
                // only.
                bool result = !parameter.IsOutput;
                flag = 0;
                return result;
            }
        }

        private sealed partial class GetInteropTypeFromXmlElementsetAsDate
        {
            private static void ContinueWithASSEMBLYFLAGSINITIALIZED(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.GetInteropTypeFromXmlElementsetAsDate owner)
            {
                // The call passes the owner's own field to its other field, so both must be set
                // before this runs.
                owner.AllLocalFilesLdloc.IdentityReferenceGetOpaque(owner.TokenBasedSetSetSignature);
                flag = 0;
            }

            static GetInteropTypeFromXmlElementsetAsDate()
            {
                // Runs once, on first use of the type.
                SidCurrencyGroupSeparator();
            }
        }

        private sealed partial class getDefaultBindergetIsMemberRef
        {
            private static bool FromCurrentSynchronizationContextGetDeclaredNestedType(ref int nextState, ref int flag, ref int unused, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, Version> entry, CodeIDEPythonComponent.getDefaultBindergetIsMemberRef owner)
            {
                bool result = false;
                flag = 0;
                return result;
            }

            private static bool NumSpacegetCreationOptions(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.getDefaultBindergetIsMemberRef owner, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                int num;
                // Compares the stored runtime's executable with the candidate's. The result only
                // selects the next state.
                if (CodeIDEPythonComponent.PathsEqual(owner.ExpiredIMembershipCondition.PythonExe, runtime.PythonExe))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                // Matching executables give nextState 2 and different ones give 3.
                int num2 = num * 1 + 2;
                nextState = num2;
                return default(bool);
            }

            private static bool RuntimeMethodInfoStubDefaultCategory(ref int nextState, ref int flag, ref int unused, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, Version> entry, CodeIDEPythonComponent.getDefaultBindergetIsMemberRef owner)
            {
                int num;
                if (entry.Version != null)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                // A parsed version gives nextState 6 and a null version gives 7. This keeps the
                // CompareTo branch from dereferencing a null Version.
                int num2 = num * 1 + 6;
                nextState = num2;
                return default(bool);
            }

            private static bool WeakReferenceIConstantMembershipCondition(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.getDefaultBindergetIsMemberRef owner, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                // Versions are compared as text, ignoring case. "3.11" and "3.11.0" are therefore
                // different here, even though both parse as Version objects.
                bool result = string.Equals(owner.ExpiredIMembershipCondition.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                flag = 0;
                return result;
            }

            private static bool IsEqualAssemblyReferenceSection(ref int nextState, ref int flag, ref int unused, RuntimeCandidate<CodeIDEPythonComponent.PyRuntimeInfo, Version> entry, CodeIDEPythonComponent.getDefaultBindergetIsMemberRef owner)
            {
                // Only an entry whose version is strictly newer than the stored one returns true,
                // so an equal version does not replace it. Version.CompareTo(null) returns 1, so
                // any version beats a null stored value.
                bool result = entry.Version.CompareTo(owner.SecurityCollectionBase) > 0;
                flag = 0;
                return result;
            }

            private static bool RSAOAEPKeyExchangeDeformatterClipboard(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.getDefaultBindergetIsMemberRef owner, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                bool result = string.Equals(owner.ExpiredIMembershipCondition.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                flag = 0;
                return result;
            }

            private static bool getEntryExpiration(ref int nextState, ref int flag, ref int unused, CodeIDEPythonComponent.getDefaultBindergetIsMemberRef owner, CodeIDEPythonComponent.PyRuntimeInfo runtime)
            {
                bool result = false;
                flag = 0;
                return result;
            }

            static getDefaultBindergetIsMemberRef()
            {
                // Runs once before the comparison helpers are first used.
                DispatchReplyMessageReadOnlyArrayList();
            }
        }
    }
}
