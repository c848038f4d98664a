using System;
using System.Collections.Generic;
using System.Reflection;
using RuntimeWithVersion = GhostWriter.RuntimeCandidate<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, System.Version>;
using ScriptParameter = GhostWriter.ParamInfo;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// Every accessor below shares the (state, flag, spare) reference triple so it can be
            /// driven from one dispatcher. Most of them reset flag to 0 after touching the field.
            /// </summary>
            private static bool DXMNCompareOptions(ref int state, ref int flag, ref int spare, PyRuntimeInfo instance)
            {
                var ret = instance.IsAsyncInProcessHandler;
                flag = 0; return ret;
            }

            private static void GetDeclaredEventGrantedSet(ref int state, ref int flag, ref int spare, PyRuntimeInfo instance, bool value)
            {
                instance.IsAsyncInProcessHandler = value; flag = 0;
            }

            private static void getControlEvidenceAnyScheme(ref int state, ref int flag, ref int spare, PyRuntimeInfo instance, string value) { instance.getTransformSystemAcl = value; flag = 0; }

            private static string OffsetAndRulegetUserInteractive(ref int state, ref int flag, ref int spare, PyRuntimeInfo instance) { var ret = instance.FilterTasksFromWorkItemsdgetIsGenericMethod; flag = 0; return ret; }

            private static string ThrowIfCancellationRequestedNotSupportedException
            (ref int state, ref int flag, ref int spare, PyRuntimeInfo instance)
            {
                var ret =
        instance.getTransformSystemAcl;
                flag = 0; return ret;
            }

            private static void MultipleUseCodePageIndex
            (ref int state, ref int flag, ref int spare, PyRuntimeInfo instance, string value)
            {
                instance.SECURITYIMPERSONATIONLEVELAssemblyAttributesGoHereS = value;
                flag = 0;
            }

            private static string DateTimeFormatInfoKeyInfoElement
            (ref int state, ref int flag, ref int spare, PyRuntimeInfo instance)
            {
                var ret = instance.GetRuntimeInterfaceAsObjectLoaderAllocatorScout; flag = 0;
                return ret;
            }

            private static string GetRealProxySplit(ref int state, ref int flag, ref int spare, PyRuntimeInfo instance)
            {

                var ret =
        instance.ISymbolMethodGetAccessControl;
                flag = 0; return ret;
            }

            /// <summary>
            /// The static constructor runs NegSystemThreadingTasksFutureDebugView once, before the
            /// first use of PyRuntimeInfo.
            /// </summary>
            static PyRuntimeInfo() => NegSystemThreadingTasksFutureDebugView();
        }
#endif


        private sealed partial class RootDirectoryFromMilliseconds
        {
            private static void IMessageSinkGetProgIdForType(ref int state, ref int flag, ref int spare, RootDirectoryFromMilliseconds instance, string value)
            {
                instance.StoreOperationStageComponentgetMillisecond = value;
                flag = 0;
            }


            private static string OleAutBinderGetAssemblyManifest
            (ref int state, ref int flag, ref int spare, RootDirectoryFromMilliseconds instance)
            {
                var ret =
        instance.getFrameCountSystemAlarmCallback;
                flag = 0; return ret;
            }

            private static string PrimitiveValueEventWaitHandle(ref int state, ref int flag, ref int spare, RootDirectoryFromMilliseconds instance)
            { var ret = instance.StoreOperationStageComponentgetMillisecond; flag = 0; return ret; }

            private static void TypeContainingContractsFromBaseTransformMode(ref int state, ref int flag, ref int spare, RootDirectoryFromMilliseconds instance, string value)
            {
                instance.getFrameCountSystemAlarmCallback = value; flag = 0;
            }

            /// <summary>
            /// This runs CATEGORYINSTANCEGregorianEra once, before the first use of the type.
            /// </summary>
            static RootDirectoryFromMilliseconds() => CATEGORYINSTANCEGregorianEra();
        }
        private sealed partial class SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS
        {
            private static PyRuntimeInfo AddNamedPermissionSetIVectorViewToIReadOnlyListAdapter(ref int state, ref int flag, ref int spare, SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS instance)
            { var ret = instance.setPercentDecimalSeparatorBinaryAssemblyInfo; flag = 0;  return ret; }



            private static Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> getSetActorAsReferenceWhenCopyingClaimsIdentityGetActivationContextData(ref int state, ref int flag, ref int spare, SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS instance)
            {
                var ret =
        instance.DSASignatureDescriptionGrantedSet;
                flag = 0; return ret;
            }

            /// <summary>
            /// This runs getWeekMainAssembly once, before the first use of the type.
            /// </summary>
            static SerializationFieldInfoCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS() => getWeekMainAssembly();
        }

        [Serializable]
        private sealed partial class ReadAllTextUtils
        {
            private static bool UCOMIPersistFileDOWNLOAD(ref int state, ref int flag, ref int spare, ref object scratch, MethodInfo method)
            {
                // This throws IndexOutOfRangeException for a method with no parameters.
                var ret =
        method.GetParameters()[0].ParameterType == typeof(int);
                flag = 0; return ret;
            }

            private static bool SequencePointCountRoot(ref int state, ref int flag, ref int spare, ref object scratch, string text)
            {
                // The prefix is a single character produced by the XOR. It is stored in scratch as
                // well as used for the test, and empty text never matches it.
                var charArray = new char[] { (char)(44 ^ 15) };
                scratch = charArray;
                var ret =
        !text.StartsWith(new string(charArray));
                flag = 0; return ret;
            }

            private static string IsComObjectgetPublicOnly
            (ref int state, ref int flag, ref int spare, ref object scratch, string text)
            {
                // The opening and closing characters each come from an XOR. Scratch ends up
                // holding only the closing array, because the second assignment overwrites the
                // first. Null text still yields the two characters, since string concatenation
                // treats null as empty.
                var charArray = new char[] { (char)(169 ^ 139) };
                scratch = charArray;
                var closingArray = new char[] { (char)(135 ^ 165) };
                scratch = closingArray;
                var ret = new string(charArray) +
        text + new string(closingArray);
                flag = 0; return ret;
            }



            private static RuntimeWithVersion GetDomainVolumeDown
            (ref int state, ref int flag, ref int spare, ref Version parsed, PyRuntimeInfo runtime)
            {
                // A runtime whose PythonVersion does not parse is still paired, but with a null
                // Version. Pairs must therefore be null-checked before their versions are
                // compared.
                var ret =
        new RuntimeWithVersion(runtime, Version.TryParse
        (runtime.PythonVersion,
        out parsed)
        ? parsed
        : null);
                flag = 0; return ret;
            }

            private static bool CompletedGetByteCount
            (ref int state, ref int flag, ref int spare, ScriptParameter parameter)
            {
                // This keeps only input parameters. It is the exact negation of
                // WrapperIResourceTableMappingEntry.
                var ret =
        !parameter.IsOutput;
                flag = 0; return ret;
            }

            private static bool UnobservedTaskExceptionEventArgsSoapType(ref int state, ref int flag, ref int spare, ref object scratch, MethodInfo method)
            {
                // GetGenericTypeDefinition throws InvalidOperationException when the second
                // parameter type is not generic. It also throws IndexOutOfRangeException for
                // methods with fewer than two parameters.
                var ret =
        method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                flag = 0; return ret;
            }



            private static bool MdConstantCMSSECTIONIDDIRECTORYSECTION
            (ref int state, ref int flag, ref int spare, string text)
            {
                // Null, empty and all-whitespace text all count as absent.
                var ret =
        !string.IsNullOrWhiteSpace(text);
                flag = 0; return ret;
            }

            private static string ClientSponsorNextSpinWillYield
            (ref int state, ref int flag, ref int spare, string text)
            {
                // Trim throws on null text, unlike the IsNullOrWhiteSpace checks, which accept
                // null.
                var ret =
        text.Trim();
                flag = 0; return ret;
            }

            private static bool KeyGenerationFlagssetGenerated
            (ref int state, ref int flag, ref int spare, ref object scratch, MethodInfo method)
            {
                var ret =
        method.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1;
                // The state becomes 11 when the second parameter type is generic and 12 otherwise.
                // The method always returns false, so callers must branch on state, not on the
                // result.
                state = ret * 1 + 11;
                return default;
            }

            private static bool PolicyManagerIEnumUnknown
            (ref int state, ref int flag, ref int spare, ref object scratch, MethodInfo method)
            {
                var ret =
        method.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1;
                // The state becomes 10 when the first parameter is an int and 12 otherwise. Like
                // the other state-setting checks, the bool result carries no meaning.
                state = ret * 2 + 10;
                return default;
            }

            private static string SafeCertContextHandlesetUseSalt
            (ref int state, ref int flag, ref int spare, string text)
            {
                // Only trailing carriage returns are removed, so a line split on '\n' from CRLF
                // text loses its '\r'. Leading whitespace and other trailing whitespace are kept.
                var ret =
        text.TrimEnd('\r');
                flag = 0; return ret;
            }

            private static bool KeyExchangeAlgorithmDefinitionIdentity
            (ref int state, ref int flag, ref int spare, ref object scratch, MethodInfo method)
            {
                // The state is 9 when the method has exactly two parameters: ((1 - 1) * -1 * 3 +
                // 9) = 9. Any other count gives ((0 - 1) * -1 * 3 + 9) = 12.
                var ret =
        ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 9;
                state = ret;
                return default;
            }

            private static bool RemoveAccessMath
            (ref int state, ref int flag, ref int spare, string text)
            {
                var ret =
        !string.IsNullOrWhiteSpace(text);
                flag = 0; return ret;
            }

            private static bool HasLocalValuesPUBLICKEYTOKEN
            (ref int state, ref int flag, ref int spare, ref object scratch, MethodInfo method)
            {
                // This always answers false, whatever the method.
                var ret = false;
                flag = 0; return ret;
            }

            private static string ParentDiscretionaryAclPresent
            (ref int state, ref int flag, ref int spare, string text)
            {
                // The text is returned unchanged, with null passed through as null.
                var ret =
        text;
                flag = 0; return ret;
            }

            private static string CMSENTRYPOINTFLAGCUSTOMUXReRegisterForFinalize
            (ref int state, ref int flag, ref int spare, string text)
            {
                var ret =
        text;
                flag = 0; return ret;
            }

            private static PyRuntimeInfo stateSelect
            (ref int state, ref int flag, ref int spare, RuntimeWithVersion pair)
            {
                // This projects a pair back to its runtime and drops the parsed version.
                var ret =
        pair.Runtime;
                flag = 0; return ret;
            }

            private static string MessageDataScope
            (ref int state, ref int flag, ref int spare, string text)
            {
                var ret =
        text;
                flag = 0; return ret;
            }



            private static string SecurityControlEvidenceInstallerReference
            (ref int state, ref int flag, ref int spare, string text)
            {
                var ret =
        text;
                flag = 0; return ret;
            }

            private static string ThreadTransferSendObjCreateAttribute
            (ref int state, ref int flag, ref int spare, PyRuntimeInfo runtime)
            {
                var ret =
        runtime.PythonVersion;
                flag = 0; return ret;
            }



            private static Version AbsentOriginSchemeCustomAttributeNamedParameter
            (ref int state, ref int flag, ref int spare, RuntimeWithVersion pair)
            {
                // The returned version is null when the runtime's PythonVersion did not parse.
                var ret =
        pair.Version;
                flag = 0; return ret;
            }

            private static string DynamicILInfoBinaryMethodCall
            (ref int state, ref int flag, ref int spare, string text)
            {
                var ret =
        text;
                flag = 0; return ret;
            }

            private static bool WrapperIResourceTableMappingEntry
            (ref int state, ref int flag, ref int spare, ScriptParameter parameter)
            {
                var ret =
        parameter.IsOutput;
                flag = 0; return ret;
            }

            private static void ICustomPropertyProvidermculture
            (ref int state, ref int flag, ref int spare)
            {
                OaepSHABias =
        new GhostWriter.CodeIDEPythonComponent.ReadAllTextUtils();
                // The shared OaepSHABias instance is replaced on every call, and flag is left at 1
                // rather than 0.
                flag = 1;
            }

            private static bool EnterpriseControllersSidAsAny
            (ref int state, ref int flag, ref int spare, ref object scratch, MethodInfo method)
            {
                var ret =
        method.IsGenericMethodDefinition ? 0 : 1;
                // The state is 8 for a generic method definition and 12 for anything else.
                state = ret * 4 + 8;
                return default;
            }

            private static string SafeArrayUserDefinedSubTypeArrayWithOffset
            (ref int state, ref int flag, ref int spare, string text)
            {
                var ret =
        text;
                flag = 0; return ret;
            }



            private static bool VTBOOLIsPrime
            (ref int state, ref int flag, ref int spare, ref object scratch, MethodInfo method)
            {
                // This always answers false, whatever the method.
                var ret = false;
                flag = 0; return ret;
            }
        }
        private sealed partial class ReadToEndAsyncCustomQueryInterfaceResult
        {
            private static void CreateNodeCFB
            (ref int state, ref int flag, ref int spare, ReadToEndAsyncCustomQueryInterfaceResult instance)
            {
                // This passes the instance's PostconditionNativeStackRegister to a call on
                // ToTuplegetPropagationFlags. It throws if ToTuplegetPropagationFlags is null.
                instance.ToTuplegetPropagationFlags.NativeNationalISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICS(instance.PostconditionNativeStackRegister);
                flag = 0;
            }

            /// <summary>
            /// This runs IBindableVectorViewGetClassID once, before the first use of the type.
            /// </summary>
            static ReadToEndAsyncCustomQueryInterfaceResult() => IBindableVectorViewGetClassID();
        }
        private sealed partial class IApplicationTrustManagerReflectionExtensions
        {
            private static bool GacInstalledGetEncodings
            (ref int state, ref int flag, ref int spare, IApplicationTrustManagerReflectionExtensions instance, PyRuntimeInfo runtime)
            {
                var ret =
        CodeIDEPythonComponent.PathsEqual
        (instance.OpenOrCreateAddCustom.PythonExe,
        runtime.PythonExe)
        ? 0 : 1;
                // The state is 2 when HelpLinkNever matches the two PythonExe values and 3 when it
                // does not.
                state = ret * 1 + 2;
                return default;
            }

            private static bool LocalizedUserNameSpace
            (ref int state, ref int flag, ref int spare, IApplicationTrustManagerReflectionExtensions instance, PyRuntimeInfo runtime)
            {
                // PythonVersion strings are compared ordinally and without regard to case. Two
                // runtimes whose versions differ only in letter case count as the same.
                var ret =
        string.Equals(instance.OpenOrCreateAddCustom.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                flag = 0; return ret;
            }

            private static bool COMServerEntryFieldIdgetOutArgCount
            (ref int state, ref int flag, ref int spare, RuntimeWithVersion pair, IApplicationTrustManagerReflectionExtensions instance)
            {
                var ret =
        pair.Version != null ? 0 : 1;
                // The state is 6 when the pair carries a parsed version and 7 when parsing failed
                // and left it null.
                state = ret * 1 + 6;
                return default;
            }

            private static bool GrayResources
            (ref int state, ref int flag, ref int spare, RuntimeWithVersion pair, IApplicationTrustManagerReflectionExtensions instance)
            {
                // This always answers false, whatever the pair.
                var ret = false;
                flag = 0; return ret;
            }

            private static bool getConfigurationMemberInfo
            (ref int state, ref int flag, ref int spare, IApplicationTrustManagerReflectionExtensions instance, PyRuntimeInfo runtime)
            {
                // This always answers false, whatever the runtime.
                var ret = false;
                flag = 0; return ret;
            }

            private static bool ReasonHandlerLength
            (ref int state, ref int flag, ref int spare, IApplicationTrustManagerReflectionExtensions instance, PyRuntimeInfo runtime)
            {
                // This is the same case-insensitive version comparison as LocalizedUserNameSpace.
                var ret =
        string.Equals(instance.OpenOrCreateAddCustom.PythonVersion, runtime.PythonVersion, StringComparison.OrdinalIgnoreCase);
                flag = 0; return ret;
            }

            private static bool NoteChangeTimeIdentityReferenceCollection
            (ref int state, ref int flag, ref int spare, RuntimeWithVersion pair, IApplicationTrustManagerReflectionExtensions instance)
            {
                // This dereferences pair.Version, so it throws on a pair whose version failed to
                // parse. Version.CompareTo treats a null argument as smaller, so any parsed
                // version beats a null threshold.
                var ret =
        pair.Version.CompareTo(instance.setSandboxInteropflushEncoder) > 0;
                flag = 0; return ret;
            }

            /// <summary>
            /// This runs FamORAssemGetComSlotForMethodInfo once, before the first use of the type.
            /// </summary>
            static IApplicationTrustManagerReflectionExtensions() => FamORAssemGetComSlotForMethodInfo();
        }
    }
}
